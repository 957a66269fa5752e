/*
 * Wraps the event-log service's log reader so callers can page through the log. The first Read
 * after construction or Reset creates a reader from the service. Each Read then fetches more,
 * records whether the end was reached, and returns a status together with the groups.
 */
using EventLog.Service.API;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EventLog.UI.Mobile
{
    internal class EventLogReader
    {
        private readonly IEventLogService logService;

        private ILogReader? reader;
        private bool isInitialized;

        public EventLogReader(IEventLogService logService)
        {
            this.logService = logService ?? throw new ArgumentNullException();
            Reset();
        }

        public void Reset()
        {
            EndOfLog = false;
            reader = null;
            isInitialized = false;
        }

        /// <summary>
        /// Simply the negation of EndOfLog, which Reset clears.
        /// </summary>
        public bool CanReadMore => !EndOfLog;
        public bool EndOfLog { get; private set; }

        public async Task<(ReadStatus, IEnumerable<ILogGroup>)> Read(CancellationToken stopRead)
        {
            if (!isInitialized)
            {
                // Lazy creation means Reset drops the old reader, and the next Read starts over
                // with a fresh one.
                reader = await logService.CreateReader();
                isInitialized = true;
            }

            var result = await reader.ReadMore(stopRead);
            // EndOfLog is updated even when the read fails, and it then takes precedence over
            // Error in the returned status.
            EndOfLog = !reader.HasMoreToRead;

            if (result.IsSuccess)
            {
                // Returns the reader's AllLogsReadSoFar collection rather than only the groups
                // fetched by this call.
                return (EndOfLog ? ReadStatus.EndOfLog : ReadStatus.Ok, reader.AllLogsReadSoFar);
            }
            else
            {
                return (EndOfLog ? ReadStatus.EndOfLog : ReadStatus.Error, Enumerable.Empty<ILogGroup>());
            }
        }

        public enum ReadStatus
        {
            Ok,
            EndOfLog,
            Error
        }
    }
}
