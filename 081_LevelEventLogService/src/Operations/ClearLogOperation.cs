/*
 * Asks a named device to clear its event log by writing the contract's ClearLog argument through
 * the device-access communication channel. It wraps the returned request status in an operation
 * result and logs an error only when that status is Failure.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Level.EventLog.Service.Contract;
using LogLibrary;
using System.Threading.Tasks;

namespace Level.EventLog.Service.Operations
{
    /// <summary>
    /// Clears the event log of a device
    /// </summary>
    internal class ClearLogOperation
    {
        protected readonly string DeviceName;
        protected readonly IDeviceAccess DeviceAccess;
        protected readonly ILevelEventLogServiceContract ServiceContract;
        private readonly ILogger _logger;

        public ClearLogOperation(string machine, ILevelEventLogServiceContract serviceContract, IDeviceAccess deviceAccess)
        {
            DeviceName = machine;
            ServiceContract = serviceContract;
            DeviceAccess = deviceAccess;
            // The logger is read from the device access once here, so a null deviceAccess throws
            // at construction.
            _logger = deviceAccess.Logger;
        }

        private ILogger Logger => _logger;

        /// <summary>
        /// Clears the event log.
        /// </summary>
        /// <returns>Operation result.</returns>
        public async Task<OperationResult> ClearLogAsync()
        {
            var status = await DeviceAccess.DeviceCommunication.WriteAsync(new IArgument[] { ServiceContract.ClearLog }, DeviceName, null, false);

            // Only Failure is logged; any other status passes through unlogged, and a result is
            // returned either way.
            if (status == RequestStatus.Failure)
            {
                Logger.Error("InvalidArguments: Could not clear log for [" + DeviceName + "] - not a valid machine", null, "[29]", 31);
            }
            return new OperationResult(status);
        }
    }
}
