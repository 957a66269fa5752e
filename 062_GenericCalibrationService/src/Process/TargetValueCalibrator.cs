/*
 * Writes a value supplied by the caller to the device as its current calibration. NaN input is
 * rejected, the value is stored in the contract's current calibration argument, and that argument
 * is then written. Success and cancellation map straight to results, and anything else is logged
 * and reported as a failure.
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

    internal class TargetValueCalibrator : CalibrationRunnerBase
    {
        public TargetValueCalibrator(string deviceId, IGenericCalibrationServiceContract calibrationService, IDeviceCommunication deviceCommunication, IList<Guid> deviceIds)
            : base(deviceId, calibrationService, deviceCommunication, deviceIds)
        {

        }

        /// <inheritdoc/>
        public override async Task<OperationResult> RunCalibration(double toSet, double toSetPercentage = double.NaN)
        {
            // When this method is called through a CalibrationRunnerBase reference, toSet can be
            // left out and then defaults to NaN, which ends here with a failure message and no log
            // entry. toSetPercentage is never used.
            if (double.IsNaN(toSet))
                return OperationResult.Failure<string>("CalibrationValue is null or Empty");

            // The value is stored in the shared contract argument before the write, so it stays
            // there even if the write fails.
            this.calibrationService.CurrentCalibration.Value = toSet;
            var writeCurrentProcessResult = await this.deviceCommunication.WriteAsync(
                new[] { this.calibrationService.CurrentCalibration },
                this.deviceId,
                this.deviceIds,
                false);

            // This switch has no default, so Failure and any unlisted status reach the
            // CalibrationFailed log with code 40.
            switch (writeCurrentProcessResult)
            {
                case RequestStatus.Success:
                    return OperationResult.Success();
                case RequestStatus.Failure:
                    break;
                case RequestStatus.Cancelled:
                    return OperationResult.Canceled();
            }

            this.Logger.Error(ProjectResources.CalibrationFailed, null, LogCategories.Process, 40);
            return OperationResult.Failure();
        }
    }
}
