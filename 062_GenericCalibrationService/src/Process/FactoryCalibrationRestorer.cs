/*
 * Restores a device's factory calibration by reading the factory calibration argument from the
 * device and writing that value back as the current calibration. The read must succeed before the
 * copy and write, because the copied value comes from it. Cancellation at either step returns a
 * canceled result, and other outcomes are logged and return a failure.
 */
namespace GenericCalibration.Service.Process
{
    using Communication.Extensions;
    using GenericCalibration.Service.Contract.GDC;
    using GenericCalibration.Service.Internationalization;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    /// <summary>
    /// This class implements the Restore Factory Calibration.
    /// </summary>
    internal class FactoryCalibrationRestorer : CalibrationRunnerBase
    {
        public FactoryCalibrationRestorer(string deviceId, IGenericCalibrationServiceContract calibrationService, IDeviceCommunication deviceCommunication, IList<Guid> deviceIds)
            : base(deviceId, calibrationService, deviceCommunication, deviceIds)
        {
        }

        /// <inheritdoc/>
        public override async Task<OperationResult> RunCalibration(double toSet = double.NaN, double toSetPercentage = double.NaN)
        {
            // Both parameters are ignored here; the value to restore comes only from this read of
            // the factory calibration argument.
            var readFactoryProcessResult = await this.deviceCommunication.ReadAsync(
                new[] { this.calibrationService.FactoryCalibration },
                100,
                this.deviceId,
                this.deviceIds,
                false);

            switch (readFactoryProcessResult)
            {
                case RequestStatus.Success:
                    break;
                case RequestStatus.Cancelled:
                    return OperationResult.Canceled();
                // Any status other than Success or Cancelled, including Failure, logs
                // CalibrationFailed with code 31 and stops before anything is written.
                default:
                    Logger.Error(ProjectResources.CalibrationFailed, null, LogCategories.Process, 31);
                    return OperationResult.Failure();
            }

            // Copies the value just read into the current calibration argument, which the write
            // below then sends to the device.
            this.calibrationService.CurrentCalibration.Value = this.calibrationService.FactoryCalibration.Value;

            var writeCurrentProcessResult = await this.deviceCommunication.WriteAsync(
                new[] { this.calibrationService.CurrentCalibration },
                this.deviceId,
                this.deviceIds,
                false);

            // This switch has no default, so Failure and any unlisted status both fall through to
            // the RestoreFailed log below.
            switch (writeCurrentProcessResult)
            {
                case RequestStatus.Success:
                    return OperationResult.Success();
                case RequestStatus.Failure:
                    break;
                case RequestStatus.Cancelled:
                    return OperationResult.Canceled();
            }

            this.Logger.Error(ProjectResources.RestoreFailed, null, LogCategories.Process, 63);
            return OperationResult.Failure();
        }
    }
}
