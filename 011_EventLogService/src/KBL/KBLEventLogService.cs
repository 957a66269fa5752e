/*
 * Clears, or gets ready to read, a device's event logs by writing the device's contract arguments
 * through device communication. Before a reader is created, any ongoing event readings are
 * stopped. Both clearing and stopping always write the operator argument. They add the service
 * argument only when the write-lock service reports the current access role as Service. A failed
 * write is only logged at debug level: ClearLog returns its status, while StopEventReadings drops
 * it.
 */
using EventLog.Service.API;
using EventLog.Service.Contract.KBL;
using EventLog.Service.GDC.Operations;
using EventLog.Service.Model;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

namespace EventLog.Service.KBL
{
    public class KBLEventLogService : BaseEventLogService<IKBLEventLogServiceContract>
    {
        public KBLEventLogService(IContext context) : base(context) { }

        public override async Task<ILogReader> CreateReader()
        {
            // A failed stop is only logged, so the reader is still created afterwards.
            await StopEventReadings();

            #pragma warning disable CS0618
            // CS0618 is the compiler warning for members marked obsolete.
            return await Task.FromResult<ILogReader>(new LogReader(Contract, deviceAccess, Id, ActiveTransactionIds, textResourceManager, serviceManager, resources, Logger));
            #pragma warning restore CS0618
        }

        public override async Task<(OperationResult, bool)> CanClearEvents()
        {
            var result = new OperationResult(RequestStatus.Success);
            // The initial Success value is replaced by this read's result; the returned flag comes
            // from the contract whatever that read's outcome.
            result = await ReadCriticalArguments(CriticalArguments.Trigger.OnDemand, true);

            return (result, Contract.CanClearEvents());
        }

        public override async Task<OperationResult> ClearLog()
        {
            var argList = new List<IArgument>() { Contract.ClearOperatorEventLog };

            // The write-lock client is disposed before the device write, so it is used only to
            // query the role.
            using (var writeClient = serviceManager.Get<IWriteLockService>(out var writeLock))
            {
                var roleDetails = await writeLock.GetCurrentAccessRole();
                
                // If the role query fails, only the operator log argument is written.
                if (roleDetails.Item1.IsSuccess &&
                    roleDetails.Item2.Role == AccessRole.Service)
                {
                    argList.Add(Contract.ClearServiceEventLog);
                }
            }

            var requestStatus = await deviceAccess.DeviceCommunication.WriteAsync(argList, Id);

            if (requestStatus != RequestStatus.Success)
            {
                Logger.Debug("Failed to clear device event log");
            }

            return new OperationResult(requestStatus);
        }

        private async Task StopEventReadings()
        {
            var argList = new List<IArgument>() { Contract.StopOperatorEventsReading };

            using (var writeClient = serviceManager.Get<IWriteLockService>(out var writeLock))
            {
                var roleDetails = await writeLock.GetCurrentAccessRole();
                
                // Same role check as ClearLog, selecting which readings to stop.
                if (roleDetails.Item1.IsSuccess &&
                    roleDetails.Item2.Role == AccessRole.Service)
                {
                    argList.Add(Contract.StopServiceEventsReading);
                }
            }

            var requestStatus = await deviceAccess.DeviceCommunication.WriteAsync(argList, Id);

            if (requestStatus != RequestStatus.Success)
            {
                Logger.Debug("Failed to stop device eventlog reading");
            }
        }
    }
}
