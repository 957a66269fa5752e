/*
 * Reads a device's calibration values, runs one of three calibration kinds, and publishes the
 * current calibration as snapshot rows and report content. Device reads and writes go through
 * DeviceCommunication with the service Id; all of them except the availability check also pass
 * ActiveTransactionIds. Read values land in Contract arguments, and the methods then hand those
 * arguments out. RunCalibration picks a runner by calibration type, copies the matching device log
 * into LogEntry when logging is supported, and then re-reads everything through
 * ReadCalibrationData so callers get the values after calibration. CanProvideSnapshotData and
 * CanProvideReportContent both answer through IsCalibrationAvailableAsync.
 */
using Communication.Extensions;
using GenericCalibration.Service.Contract.GDC;
using GenericCalibration.Service.Contract.ServiceModel;
using GenericCalibration.Service.Internationalization;
using GenericCalibration.Service.Process;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace GenericCalibration.Service
{
    public class GenericCalibrationService : Service<IGenericCalibrationServiceContract>, IGenericCalibrationService
    {
        /// <summary>
        /// Localized text; only the report uses it, for the label of the calibration value row.
        /// </summary>
        private readonly Translations translations;
        private readonly IServiceManager serviceManager;
        public GenericCalibrationService(IContext context) : base(context)
        {
            serviceManager = HMI.Core.IoCContainer.IoCContainerExtensions.Resolve<IServiceManager>(context.IoCContainer);
            translations = base.Context.TextResourceManager.Translations();
        }

        /// <summary>
        /// Returns true only for IGenericCalibrationService itself, so a lock is requested for this
        /// service type and for no other.
        /// </summary>
        public override bool RequiresLock(System.Type serviceType)
        {
            return serviceType == typeof(IGenericCalibrationService);
        }

        /// <summary>
        /// Reads in two device requests and fills a fresh CalibrationData only when both succeed;
        /// on any failure the returned CalibrationData is still empty.
        /// </summary>
        public async Task<(OperationResult operationResult, ICalibrationData calibrationData)> ReadCalibrationData()
        {
            CalibrationData calibrationData = new CalibrationData();
            RequestStatus requestStatus;
            // When the contract lists dependency arguments, they are read before the calibration
            // arguments. A non-success status stops the read and is wrapped as-is in the
            // OperationResult.
            if (Contract.DependenciesResolvingRequiredArguments.Count() > 0)
            {
                requestStatus = await DeviceCommunication.ReadAsync(Contract.DependenciesResolvingRequiredArguments, 0, Id, ActiveTransactionIds).ConfigureAwait(false);
                if (requestStatus != RequestStatus.Success)
                {
                    Logger.Error("When calibration does not require a dedicated CalibrationLog Contract.CalibrationLog must not be null.", null, nameof(ReadCalibrationData), 47);
                    return (new OperationResult(requestStatus), calibrationData);
                }
            }
            // The current and factory calibration are always read; temperature and target are
            // appended only when the contract flags enable them. Union skips any argument already
            // in the array.
            var calibrationArguments = new IArgument[] { Contract.CurrentCalibration, Contract.FactoryCalibration };
            if (IsCalibrationTemperatureSupported)
            {
                calibrationArguments = calibrationArguments.Union(new IArgument[] { Contract.CurrentCalibrationTemperature }).ToArray();
            }
            if (IsTargetValueRequired)
            {
                calibrationArguments = calibrationArguments.Union(new IArgument[] { Contract.Target }).ToArray();
            }
            requestStatus = await DeviceCommunication.ReadAsync(calibrationArguments, 100, Id, ActiveTransactionIds).ConfigureAwait(false);
            if (requestStatus != RequestStatus.Success)
            {
                if (requestStatus == RequestStatus.Failure)
                {
                    Logger.Error("internal error!", null, nameof(ReadCalibrationData), 92);
                }
                // Failure maps to OperationResult.Failure, and every other non-success status maps
                // to Canceled. Only Failure is logged.
                return (requestStatus != RequestStatus.Failure ? OperationResult.Canceled() : OperationResult.Failure(), calibrationData);
            }
            // After a successful read, the contract arguments hold the device values and are
            // placed into the result. LastCalibrationValue takes the Value that was just read.
            calibrationData.CurrentCalibration = Contract.CurrentCalibration;
            calibrationData.FactoryCalibration = Contract.FactoryCalibration;
            calibrationData.LastCalibrationValue = calibrationData.CurrentCalibration.Value;
            if (IsCalibrationTemperatureSupported)
            {
                calibrationData.CurrentCalibrationTemperature = Contract.CurrentCalibrationTemperature;
            }
            if (IsTargetValueRequired)
            {
                calibrationData.TargetValue = Contract.Target;
                calibrationData.TargetUnit = Contract.Target.Unit;
            }
            return (OperationResult.Success(), calibrationData);
        }

        /// <summary>
        /// calibrationValue and targetValue default to NaN and are handed unchanged to the runner,
        /// which decides whether it uses them. A successful run is followed by an optional log
        /// update and a full re-read.
        /// </summary>
        public async Task<(OperationResult, ICalibrationData)> RunCalibration(CalibrationType calibrationType, double calibrationValue = double.NaN, double targetValue = double.NaN)
        {
            ICalibrationData calibrationData = new CalibrationData();
            CalibrationRunnerBase runner = CreateCalibrationRunner(calibrationType, Id, Contract, DeviceCommunication, ActiveTransactionIds);
            OperationResult operationResult = await runner.RunCalibration(calibrationValue, targetValue).ConfigureAwait(false);
            // A failed or canceled run returns the empty CalibrationData. Only failures are
            // logged, so a cancellation returns silently.
            if (operationResult.IsFailedOrCanceled)
            {
                if (operationResult.IsFailed)
                {
                    Logger.Error("Calibration" + Enum.GetName(typeof(CalibrationType), calibrationType) + " failed", null, nameof(RunCalibration), 111);
                }
                return (operationResult, calibrationData);
            }
            // Without log support, the runner's result flows straight to the re-read check.
            if (Contract.IsLogSupported)
            {
                operationResult = await UpdateLogEntry(calibrationType).ConfigureAwait(false);
                if (operationResult.IsFailedOrCanceled)
                {
                    if (operationResult.IsFailed)
                    {
                        Logger.Error("Calibration" + Enum.GetName(typeof(CalibrationType), calibrationType) + " failed", null, nameof(RunCalibration), 125);
                    }
                    return (operationResult, calibrationData);
                }
            }
            // The re-read replaces both the result and the data. A canceled re-read is therefore
            // returned as canceled without a log message.
            if (operationResult.IsSuccess)
            {
                (operationResult, calibrationData) = await ReadCalibrationData().ConfigureAwait(false);
                if (operationResult.IsFailed)
                {
                    Logger.Error("Calibration" + Enum.GetName(typeof(CalibrationType), calibrationType) + " failed!", null, nameof(RunCalibration), 138);
                }
            }
            return (operationResult, calibrationData);
        }
        /// <summary>
        /// Automatic maps to CalibrationProcess, Factory to FactoryCalibrationRestorer, and Manual
        /// to TargetValueCalibrator, each built from the same Id, Contract, DeviceCommunication and
        /// transaction ids. Any other value leaves runner null.
        /// </summary>
        private CalibrationRunnerBase CreateCalibrationRunner(CalibrationType calibrationType, string id, IGenericCalibrationServiceContract contract, IDeviceCommunication deviceCommunication, IList<Guid> activeTransactionIds)
        {
            CalibrationRunnerBase runner = null;
            switch (calibrationType)
            {
                case CalibrationType.Automatic:
                    {
                        runner = new CalibrationProcess(Id, Contract, DeviceCommunication, ActiveTransactionIds);
                        break;
                    }
                case CalibrationType.Factory:
                    {
                        runner = new FactoryCalibrationRestorer(Id, Contract, DeviceCommunication, ActiveTransactionIds);
                        break;
                    }
                case CalibrationType.Manual:
                    {
                        runner = new TargetValueCalibrator(Id, Contract, DeviceCommunication, ActiveTransactionIds);
                        break;
                    }
            }
            return runner;
        }
        /// <summary>
        /// Reads the log argument that belongs to the calibration type from the device, copies its
        /// value into LogEntry, and writes LogEntry back.
        /// </summary>
        private async Task<OperationResult> UpdateLogEntry(CalibrationType calibrationType)
        {
            TypedArgument<string> logArgument = null;
            IArgument[] logArguments = new IArgument[0];
            // Manual and Automatic calibrations share CalibrationLog; only Factory uses
            // FactoryCalibrationLog.
            if (calibrationType == CalibrationType.Manual || calibrationType == CalibrationType.Automatic)
            {
                logArgument = Contract.CalibrationLog;
                logArguments = new IArgument[] { logArgument };
            }
            else if (calibrationType == CalibrationType.Factory)
            {
                logArgument = Contract.FactoryCalibrationLog;
                logArguments = new IArgument[] { logArgument };
            }
            // logArgument is null either when no branch matched or when the contract's log
            // argument itself is null. Both cases end as Failure before any device access.
            if (logArgument is null)
            {
                Logger.Error("Log entry must not be null.", null, "UpdateLogEntry", 196);
                return OperationResult.Failure();
            }
            // A read Failure is logged and returned as Failure; any other non-success status
            // becomes Canceled.
            RequestStatus requestStatus = await DeviceCommunication.ReadAsync(logArguments, 100, Id, ActiveTransactionIds).ConfigureAwait(false);
            if (requestStatus != RequestStatus.Success)
            {
                if (requestStatus == RequestStatus.Failure)
                {
                    Logger.Error("Read log entry failed!", null, "UpdateLogEntry", 206);
                    return OperationResult.Failure();
                }
                return OperationResult.Canceled();
            }
            // The value must be copied before the write, because the write sends LogEntry with
            // whatever Value it holds.
            Contract.LogEntry.Value = logArgument.Value;
            requestStatus = await DeviceCommunication.WriteAsync(new IArgument[] { Contract.LogEntry }, Id, ActiveTransactionIds).ConfigureAwait(false);
            // Only Success and Cancelled are mapped explicitly; every other write status falls
            // through to the logged Failure below.
            switch (requestStatus)
            {
                case RequestStatus.Success:
                    {
                        return OperationResult.Success();
                    }
                case RequestStatus.Cancelled:
                    {
                        return OperationResult.Canceled();
                    }
            }
            Logger.Error("Write log entry failed!", null, "UpdateLogEntry", 228);
            return OperationResult.Failure();
        }

        /// <summary>
        /// Decides whether ReadCalibrationData reads and returns the temperature, and whether the
        /// snapshot and report add a temperature row.
        /// </summary>
        public bool IsCalibrationTemperatureSupported { get => Contract.IsCalibrationTemperatureSupported; }

        /// <summary>
        /// Decides whether ReadCalibrationData reads the target and fills TargetValue and
        /// TargetUnit.
        /// </summary>
        public bool IsTargetValueRequired { get => Contract.IsTargetValueRequired; }

        /// <summary>
        /// Builds the argument list from the enabled criteria. With neither criterion enabled, it
        /// returns true without touching the device.
        /// </summary>
        private async Task<bool> IsCalibrationAvailableAsync()
        {
            IArgument[] availabilityArguments = new IArgument[0];
            if (Contract.IsAvailabilityDeterminedByExpertMode)
            {
                availabilityArguments = availabilityArguments.Union(new IArgument[] { Contract.ExpertMode }).ToArray();
            }
            if (Contract.IsAvailabilityDeterminedByParameter)
            {
                availabilityArguments = availabilityArguments.Union(new IArgument[] { Contract.ParameterDeterminingCalibrationAvailability }).ToArray();
            }
            RequestStatus requestStatus;
            if (availabilityArguments.Count() > 0)
            {
                // Unlike the other reads, this one passes -1 and no transaction ids.
                requestStatus = await DeviceCommunication.ReadAsync(availabilityArguments, -1, Id, null).ConfigureAwait(false);
                // Only Failure returns false here. Any other non-success status falls through to
                // the comparisons, which then use whatever values the arguments currently hold.
                if (requestStatus == RequestStatus.Failure)
                {
                    Logger.Error("requestStatus == RequestStatus.ReadFailure", null, nameof(IsCalibrationAvailableAsync), 253);
                    return false;
                }
                // Every enabled criterion must match its allowed value. For example, with both
                // criteria enabled, a matching parameter still gives false if expert mode differs.
                if (Contract.IsAvailabilityDeterminedByExpertMode && Contract.ExpertMode.Value != Contract.ExpertModeValueAllowingCalibration)
                {
                    return false;
                }
                if (Contract.IsAvailabilityDeterminedByParameter && Contract.ParameterDeterminingCalibrationAvailability.Value != Contract.ParameterValueAllowingCalibration)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Snapshot and report share Contract.ServiceName as their name.
        /// </summary>
        public override TextResources.ITextResource SnapshotName { get => Contract.ServiceName; }

        public override async Task<bool> CanProvideSnapshotData()
        {
            return await IsCalibrationAvailableAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Each snapshot row has three strings: label, display value and unit. A failed read
        /// returns false with default, that is null, rows.
        /// </summary>
        public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(CancellationToken stopSnapshot)
        {
            List<IEnumerable<string>> snapshotRows = new List<IEnumerable<string>>();
            (OperationResult operationResult, ICalibrationData calibrationData) result = await ReadCalibrationData().ConfigureAwait(false);
            if (!result.operationResult.IsSuccess)
            {
                Logger.Error("Failed reading calibration data", null, nameof(GetSnapshotDataAsync), 300);
                return (false, default);
            }
            // The calibration row uses a fixed label, while the temperature row takes its label
            // from the contract argument.
            snapshotRows.Add(new string[] { "Calibration value", result.calibrationData.CurrentCalibration.DisplayValue, result.calibrationData.CurrentCalibration.Unit });
            if (IsCalibrationTemperatureSupported)
            {
                snapshotRows.Add(new string[] { Contract.CurrentCalibrationTemperature.Label.Value, result.calibrationData.CurrentCalibrationTemperature.DisplayValue, result.calibrationData.CurrentCalibrationTemperature.Unit });
            }
            return (true, snapshotRows);
        }

        public override TextResources.ITextResource ReportContentProviderName { get => Contract.ServiceName; }

        public override async Task<bool> CanProvideReportContent()
        {
            return await IsCalibrationAvailableAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// Report rows have two columns: the label, and the display value with the unit appended
        /// after a space when the unit is non-empty. For example, "12.5" with unit "mV" gives "12.5
        /// mV", and with an empty unit gives "12.5".
        /// </summary>
        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            List<List<string>> reportRows = new List<List<string>>();
            (OperationResult operationResult, ICalibrationData calibrationData) result = await ReadCalibrationData().ConfigureAwait(false);
            if (!result.operationResult.IsSuccess)
            {
                Logger.Error("Failed reading calibration data", null, nameof(GetReportContentAsync), 338);
                // On failure, the report data is null rather than an empty
                // ReportContentProviderData.
                return (false, null);
            }
            reportRows.Add(new List<string> { translations.CalibrationValue.Value, result.calibrationData.CurrentCalibration.DisplayValue + (string.IsNullOrEmpty(result.calibrationData.CurrentCalibration.Unit) ? "" : (" " + result.calibrationData.CurrentCalibration.Unit)) });
            if (IsCalibrationTemperatureSupported)
            {
                reportRows.Add(new List<string> { Contract.CurrentCalibrationTemperature.Label.Value, result.calibrationData.CurrentCalibrationTemperature.DisplayValue + (string.IsNullOrEmpty(result.calibrationData.CurrentCalibrationTemperature.Unit) ? "" : (" " + result.calibrationData.CurrentCalibrationTemperature.Unit)) });
            }
            return (true, new ReportContentProviderData(reportRows));
        }
    }
}
