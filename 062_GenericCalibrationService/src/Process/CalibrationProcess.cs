/*
 * Runs one device calibration in up to three awaited steps. It writes a target value when the
 * calibration needs one, then reads the init parameter and checks it against the success code,
 * then reads the automatically computed calibration and writes it back as the current calibration.
 * Each step turns the device request status into an OperationResult, and RunCalibration stops at
 * the first failed or canceled step. The steps use the inherited calibrationService,
 * deviceCommunication, deviceId and deviceIds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Communication.Extensions;
using Components.Contract;
using GenericCalibration.Service.Contract.GDC;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using TextResources;

namespace GenericCalibration.Service.Process
{
    internal class CalibrationProcess : CalibrationRunnerBase
    {
        public CalibrationProcess(string taskName, IGenericCalibrationServiceContract gdc, IDeviceCommunication deviceCommunication, IList<Guid> activityGroups) :
            base(taskName, gdc, deviceCommunication, activityGroups)
        {
        }

        /// <summary>
        /// NaN defaults mean a value was not supplied; currentValue is never read. A NaN target
        /// fails only when IsTargetValueRequired is set, and it does so before any device access;
        /// otherwise the target is ignored.
        /// </summary>
        public override async Task<OperationResult> RunCalibration(double currentValue = Double.NaN, double target = Double.NaN)
        {
            OperationResult parameterSetResult = OperationResult.Failure();
            if (this.calibrationService.IsTargetValueRequired)
            {
                if (double.IsNaN(target))
                {
                    return OperationResult.Failure("Target is required for this calibration, but is NaN");
                }

                // The target write comes before the mode read, so the target is already on the
                // device when initialisation is checked.
                parameterSetResult = await this.InitCalibrationTarget(target);
                if (parameterSetResult.IsFailedOrCanceled)
                {
                    return parameterSetResult;
                }
            }

            parameterSetResult = await this.InitCalibrationMode();
            if (parameterSetResult.IsFailedOrCanceled)
            {
                return parameterSetResult;
            }

            OperationResult operationResult = await this.CalibrationRun();
            // Only IsFailed is logged, so a canceled run returns without a log entry.
            if (operationResult.IsFailed)
            {
                this.Logger.Error("CalibrationFailed");
            }

            return operationResult;
        }

        private async Task<OperationResult> InitCalibrationTarget(double target)
        {
            // The value must be set on the argument before the write, because the argument itself
            // is what gets sent.
            this.calibrationService.Target.Value = target;
            switch (await this.deviceCommunication.WriteAsync(new TypedArgument<double>[] { this.calibrationService.Target }, this.deviceId, this.deviceIds, false))
            {
                case RequestStatus.Success:
                    return OperationResult.Success();
                case RequestStatus.Cancelled:
                    return OperationResult.Canceled();
                case RequestStatus.Failure:
                // Failure and any unlisted status both map to a logged failure.
                default:
                    this.Logger.Error("WriteTargetFailed");
                    return OperationResult.Failure();
            }
        }

        private async Task<OperationResult> InitCalibrationMode()
        {
            RequestStatus readStatus = await this.deviceCommunication.ReadAsync(new IComboTypedArgument<int, IStandardComboMember<int>>[] { this.calibrationService.InitAutomaticCalibration }, 100, this.deviceId, this.deviceIds, false);

            if (readStatus == RequestStatus.Success)
            {
                int initResult = this.calibrationService.InitAutomaticCalibration.Value;
                // A read that succeeds still fails here unless the value equals
                // CalibrationSucceeded; the failure message is the name of the matching combo
                // entry.
                if (initResult != this.calibrationService.CalibrationSucceeded)
                {
                    return OperationResult.Failure(this.calibrationService.InitAutomaticCalibration.ValueAsCombo.Name);
                }

                return OperationResult.Success();
            }

            if (readStatus == RequestStatus.Failure)
            {
                this.Logger.Error("WriteModeFailed");
                return OperationResult.Failure();
            }

            // Cancelled and any unlisted status both end here as Canceled, unlike
            // InitCalibrationTarget, which treats unlisted statuses as failures.
            return OperationResult.Canceled();
        }

        private async Task<OperationResult> CalibrationRun()
        {
            RequestStatus requestStatus = await this.deviceCommunication.ReadAsync(new TypedArgument<double>[] { this.calibrationService.AutomaticCalibration }, 100, this.deviceId, this.deviceIds, false);

            // The write-back runs only after a successful read; requestStatus then holds the write
            // status, so the switch reports whichever request ran last.
            if (requestStatus == RequestStatus.Success)
            {
                this.calibrationService.CurrentCalibration.Value = this.calibrationService.AutomaticCalibration.Value;
                requestStatus = await this.deviceCommunication.WriteAsync(new TypedArgument<double>[] { this.calibrationService.CurrentCalibration }, this.deviceId, this.deviceIds, false);
            }

            switch (requestStatus)
            {
                case RequestStatus.Success:
                    return OperationResult.Success();
                case RequestStatus.Cancelled:
                    return OperationResult.Canceled();
            }

            // A Failure or unlisted status from either the read or the write falls through to
            // here.
            this.Logger.Error("WriteCalibrationFailed");
            return OperationResult.Failure();
        }
    }
}
