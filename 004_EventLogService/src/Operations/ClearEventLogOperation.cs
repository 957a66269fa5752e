using System;
using System.Threading.Tasks;
using Communication;
using EventLogService.Contract.GDC;
using EventLogService.Logging;
using LogLibrary;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;

namespace EventLogService.Operations
{
    /// <summary>
    ///     Sets <see cref="IEventLogContract.ClearLog" /> to
    ///     <c>
    ///         0
    ///     </c> .
    /// </summary>
    internal class ClearEventLogOperation
    {
        /// <summary>
        ///     Constructor.
        /// </summary>
        /// <param name="deviceId">The CCU device name.</param>
        /// <param name="contract">The event log contract.</param>
        /// <param name="deviceAccess">Provides access to the CCU device.</param>
        public ClearEventLogOperation(
            string deviceId,
            IEventLogContract contract,
            IDeviceAccess deviceAccess)
        {
            this.DeviceId = deviceId;
            this.EventLogContract = contract;
            this.DeviceAccess = deviceAccess;
            // The logger is taken once from the device access here; a null deviceAccess fails at
            // this line.
            this.logger = deviceAccess.Logger;
        }

        private ILogger Logger => logger;

        /// <summary>
        ///     Sets a new <see cref="IEventLogContract.ClearLog" /> to
        ///     <c>
        ///         0
        ///     </c> .
        /// </summary>
        /// <returns>Returns the operation result of the contract request.</returns>
        public async Task<OperationResult> ClearLogAsync()
        {
            // Setzen der write only Variablen ClearLog
            EventLogContract.ClearLog.Value = 0;

            // The ClearLog argument is passed as the only item in the write batch, so only this
            // variable is written; the value must be set first because the write sends the
            // argument's current value.
            var result = await DeviceAccess.DeviceCommunication.WriteAsync(
                new IArgument[] { EventLogContract.ClearLog },
                DeviceId);

            // A Pending status is logged as an error but still returned to the caller unchanged,
            // so callers must check the result themselves.
            if (result == RequestStatus.Failure)
            {
                Logger.Error(ModuleResourceKeyConstants.LogClearedAsync, null, "LogCleared");
            }

            // Every status, including failure, is wrapped rather than thrown.
            return new OperationResult(result);
        }

        protected readonly string DeviceId;
        protected readonly IDeviceAccess DeviceAccess;
        protected readonly IEventLogContract EventLogContract;
        private readonly ILogger logger;

    }
}
