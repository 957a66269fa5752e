/*
 * Event log service contract: creates readers over the log's entries, clears the log, lists
 * supported event types and reports whether clearing is possible.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using HMI.Core.Services;
using HMI.Core.Utils;

namespace EventLog.Service.API
{
    public interface IEventLogService : IService
    {
        Task<ILogReader> CreateReader();
        Task<HMI.Core.Utils.OperationResult> ClearLog();
        IEnumerable<ILogEventType> GetSupportedEvents();
        Task<(HMI.Core.Utils.OperationResult operationResult, bool clearEventsSupported)> CanClearEvents();
    }
}
