/*
 * Adapts the shared event-log service base to a GDC contract. It builds log readers, clears the
 * log through a separate operation object, and decides whether clearing is allowed. That decision
 * first refreshes the contract's dependency arguments from the device, so the contract's own check
 * sees current values, and stops early if the read fails.
 */
using EventLog.Service.GDC.Operations;
using TextResources;
using System.Linq;
using HMI.Core.DeviceAccess;
using LogLibrary;
using EventLog.Service.Contract;
namespace EventLog.Service.GDC
{
    using HMI.Core;
    using System;

    using EventLog.Service.API;

    using JALDETO.Protocol.EventLog.V1;

    using EventLog.Service.Contract.Common;

    using EventLog.Service.Contract.GDC;

    using System.Collections.Generic;

    using System.Threading.Tasks;

    using HMI.Core.Utils;



    public class GDCEventLogService : BaseEventLogService<IGDCEventLogServiceContract>
    {

        public GDCEventLogService(IContext context) : base(context)
        {
        }



        /// <summary>
        /// The comparison is exact type equality, so only IEventLogService itself reports a lock;
        /// derived or other interfaces get false.
        /// </summary>
        public override bool RequiresLock(System.Type serviceType)
        {
            return serviceType == typeof(IEventLogService);
        }



        public override async Task<ILogReader> CreateReader()
        {
            // The reader is built synchronously; Task.FromResult only wraps it to fit the async
            // signature.
            return await Task.FromResult<ILogReader>(new LogReader(Contract, deviceAccess, base.Id, base.ActiveTransactionIds, textResourceManager, serviceManager, resources, Logger, 2000));
        }





        public override Task<OperationResult> ClearLog()
        {
            // A fresh operation object is made on each call, so the service keeps no clearing
            // state between calls.
            LogClearOperation clearOperation = new LogClearOperation(base.Id, base.Contract, deviceAccess);
            return clearOperation.ClearLogAsync();
        }

        public override async Task<(OperationResult, bool)> CanClearEvents()
        {
            RequestStatus requestStatus = RequestStatus.Success;
            // With null or empty dependency arguments, no device read happens and the status stays
            // Success.
            if(base.Contract.DependenciesArguments != null && base.Contract.DependenciesArguments.Count<IArgument>() > 0)
            {
                requestStatus = await DeviceCommunication.ReadAsync(base.Contract.DependenciesArguments, -1, base.Id, (IList<Guid>)base.ActiveTransactionIds, false);
                if(requestStatus != RequestStatus.Success)
                {
                    // A failed read is logged and returned with false, and the contract's
                    // CanClearEvents is never asked.
                    Logger.Error(StringResources.GetString(12685), (Exception)null, StringResources.GetString(12627), 50);
                    return (new OperationResult(requestStatus), false);
                }
            }

            return (new OperationResult(requestStatus), ((IEventLogServiceContract)Contract).CanClearEvents());
        }
    }
}
