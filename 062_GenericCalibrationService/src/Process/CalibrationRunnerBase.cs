/*
 * Forms the shared base for calibration operations. It keeps the device identifier, the
 * calibration service contract whose arguments are read and written, the device communication
 * channel and the list of device ids, and derived classes use these in RunCalibration. The logger
 * comes from the communication object.
 */
namespace GenericCalibration.Service.Process
{
    using GenericCalibration.Service.Contract.GDC;
    using LogLibrary;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    internal abstract class CalibrationRunnerBase
    {
        protected readonly string deviceId;
        protected readonly IGenericCalibrationServiceContract calibrationService;
        protected readonly IDeviceCommunication deviceCommunication;
        protected readonly IList<Guid> deviceIds;
        private readonly ILogger logger;

        protected ILogger Logger
        {
            get
            {
                return this.logger;
            }
        }

        /// <summary>
        /// NaN defaults stand for "no value given"; each derived class decides which of the two
        /// parameters it uses.
        /// </summary>
        public abstract Task<OperationResult> RunCalibration(double toSet = double.NaN, double toSetPercentage = double.NaN);

        public CalibrationRunnerBase(string deviceId, IGenericCalibrationServiceContract calibrationService, IDeviceCommunication deviceCommunication, IList<Guid> deviceIds)
        {
            this.deviceId = deviceId;
            this.calibrationService = calibrationService;
            this.deviceCommunication = deviceCommunication;
            this.deviceIds = deviceIds;
            // The logger is read here, so deviceCommunication must not be null when the object is
            // built.
            this.logger = deviceCommunication.Logger;
        }
    }
}
