/*
 * Runs the HART empty-spectrum sequence as a fixed chain of device requests, each awaited in turn
 * and each one returning the shared OperationFailed result as soon as it does not succeed. Cyclic
 * services stay suspended for the whole run. If the initial status query fails or reports
 * ExtendedStatus, the user is asked to confirm and the device status is checked before anything is
 * written. After each step the same progress object is raised to a higher value, from 5 up to 100,
 * and passed to the optional callback.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Google.Protobuf;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.ContractGeneration;
using HMI.Core.ContractGeneration.Cyclic;
using HMI.Core.DeviceAccess;
using HMI.Core.DeviceConfiguration;
using HMI.Core.Formats;
using HMI.Core.IoCContainer;
using HMI.Core.Utils;
using Level.Spectrum;
using Level.Spectrum.Communication;
using Level.Spectrum.Configuration.Hart;
using Level.Spectrum.Status.Hart;
using Level.Spectrum.Tables.Hart;
using LevelImportExport;
using Spectrum.Service.API;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Contracts.Hart.TempInitializations;
using Spectrum.Service.Factories.Proto;
using Spectrum.Service.Hart.SpectrumDetails;
using Spectrum.Service.StaticDataServices;
using Spectrum.Service.Utils;
using Spectrum.Service.Views;
using TextDictionaries.SAAF_Service_Contracts.Spectrum;

namespace Spectrum.Service.Hart
{
    /// <summary>
    /// Represents a Spectrum implementation for the HART interface.
    /// </summary>
    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <summary>
        /// Empties the spectrum and waits for the callback from the spectrum.
        /// </summary>
        public override async Task<OperationResult<SpectrumActionResult>> EmptySpectrumAndWaitForCallbackAsync(
            IEmptySpectrumContract emptySpectrum,
            IUserInteraction? userCommunication,
            SpectrumOperationStatus? operationStatus)
        {
            // A single progress instance is created here and reused: later steps change
            // CurrentOperationProgress and pass the same object to the callback again.
            var operationStatusInfo = new SpectrumOperationProgress(totalProgress: 1);
            operationStatus?.Invoke(operationStatusInfo);
            // Built once and returned by every failing device step below, so those failures all
            // look the same to the caller.
            var spectrumActionResultError = OperationResult.Failure(SpectrumActionResult.OperationFailed);

            // The mapped type only decides whether the partial distance is overridden. The
            // unmapped EmptySpectrumType argument is what gets written to the device.
            var mappedEmptyMethod = emptySpectrum.GetMappedEmptySpectrumType(emptySpectrum.EmptySpectrumType.Value);

            var serviceManager = Context.IoCContainer.Resolve<HMI.Core.Services.IServiceManager>();
            // The suspension handle is disposed when the method exits by any return, so cyclic
            // services resume after success, failure or cancellation.
            await using var _ = await serviceManager.SuspendCyclicServicesAsync();

            // For simulated types the partial distance is replaced before it is written. For
            // example, a reference offset of 0.5 and a tank height of 10 give 0.5 + 10 / 2.0 =
            // 5.5.
            if (mappedEmptyMethod is EmptySpectrumType.SimulatedExternal or EmptySpectrumType.SimulatedInternal)
                emptySpectrum.PartialDistance.Value = Contract.DeviceConfigurationContract.ReferenceOffset.Value + Contract.DeviceConfigurationContract.TankHeight.Value / 2.0;

            var initialQueryResult = await this.GetStatusAsync();
            operationStatusInfo.CurrentOperationProgress = 5;
            operationStatus?.Invoke(operationStatusInfo);
            // Entered when the query failed or reports ExtendedStatus. With a null
            // userCommunication there is no prompt, and the code goes straight to the device
            // status check.
            if (!initialQueryResult.IsSuccess || initialQueryResult.ExtendedStatus)
            {
                // Any answer other than Ok stops the sequence before anything is written to the
                // device.
                if (userCommunication != null && await userCommunication.RequestUserAction(Texts.Function_Error_FunctionRunning.Value) != Spectrum.Service.API.UserAction.Ok)
                    return OperationResult.Canceled(SpectrumActionResult.Canceled);

                var deviceStatusResult = await this.CheckDeviceStatusAsync();
                // Fails only when the check is unsuccessful and also has no extended status. If
                // either one is set, the sequence continues.
                if (!deviceStatusResult.IsSuccess && !deviceStatusResult.ExtendedStatus)
                    return OperationResult.Failure(SpectrumActionResult.DeviceHasAlarms);
            }

            var clearStatusRequest = await this.StartServiceAsync();
            if (!clearStatusRequest.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 10;
            operationStatus?.Invoke(operationStatusInfo);

            var enableEmptyingMeasurementStatus = await this.DeviceCommunication.WriteAsync(new IArgument[] { emptySpectrum.UnitClassCode, emptySpectrum.PartialDistance, emptySpectrum.EmptySpectrumType }, Id, ActiveTransactionIds);
            if (enableEmptyingMeasurementStatus != RequestStatus.Success)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 15;
            operationStatus?.Invoke(operationStatusInfo);

            var clearFistEmptySpectrumRequest = await this.ResetAsync();
            if (!clearFistEmptySpectrumRequest.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 20;
            operationStatus?.Invoke(operationStatusInfo);

            this.Logger.Info(Texts.Info_EnableEmptying.Value, nameof(LevelServiceLogCategory.SpectrumInside), 444);
            // The first of three SetEnabledAsync calls. This one passes int.MaxValue, and the two
            // later ones pass 4, one before RefreshAsync and one after it.
            var spectrumEmptyingAllowedRequest = await this.SetEnabledAsync(int.MaxValue);
            if (!spectrumEmptyingAllowedRequest.IsSuccess)
                return spectrumActionResultError;
            this.Logger.Info(Texts.Info_EnabledEmptying.Value, nameof(LevelServiceLogCategory.SpectrumInside), 452);
            operationStatusInfo.CurrentOperationProgress = 45;
            operationStatus?.Invoke(operationStatusInfo);

            // Set on the contract argument before the write, because the write sends the
            // argument's current value.
            emptySpectrum.EmptySpectrumEnabled.Value = 1;
            var emptyingStatus = await this.DeviceCommunication.WriteAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[] { emptySpectrum.EmptySpectrumEnabled }, Id, ActiveTransactionIds);
            if (emptyingStatus != RequestStatus.Success)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 50;
            operationStatus?.Invoke(operationStatusInfo);

            var loadStatus = await this.StopServiceAsync();
            if (!loadStatus.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 55;
            operationStatus?.Invoke(operationStatusInfo);

            var spectrumEmptyingAllowedWithSpectrumEmptied = await this.SetEnabledAsync(4);
            if (!spectrumEmptyingAllowedWithSpectrumEmptied.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 75;
            operationStatus?.Invoke(operationStatusInfo);

            var calibrationAllowedStatus = await this.RefreshAsync();
            if (!calibrationAllowedStatus.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 80;
            operationStatus?.Invoke(operationStatusInfo);

            var spectrumEmptyingAllowedWithSpectrumEmptiedAgain = await this.SetEnabledAsync(4);
            if (!spectrumEmptyingAllowedWithSpectrumEmptiedAgain.IsSuccess)
                return spectrumActionResultError;
            operationStatusInfo.CurrentOperationProgress = 100;
            operationStatus?.Invoke(operationStatusInfo);

            // Reached only after every step has succeeded and progress has been reported as 100.
            return OperationResult.Success(SpectrumActionResult.Ok);
        }
    }
}
