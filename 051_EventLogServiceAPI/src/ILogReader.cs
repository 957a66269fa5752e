/*
 * Reader contract that loads log groups in steps and exposes those already loaded.
 */
using System.Collections.Generic;
using System.Threading;

using System.Threading.Tasks;

using HMI.Core.Utils;

namespace EventLog.Service.API
{
    public interface ILogReader
    {
        IEnumerable<ILogGroup> AllLogsReadSoFar { get; }

        bool HasMoreToRead { get; }

        /// <summary>
        /// The result carries an EventLogStatus, such as CommunicationError or NoLogs, and the
        /// token can cancel the read.
        /// </summary>
        Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken);
    }
}
