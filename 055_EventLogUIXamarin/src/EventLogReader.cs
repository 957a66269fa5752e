using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service.API;
using HMI.Core.Utils;

namespace EventLog.UI.Xamarin
{
    /// <summary>Provides reading and navigation of the event log.</summary>
    internal class EventLogReader
    {
        private readonly IEventLogService logService;
        private ILogReader reader;
        /// <summary>Indicates the reader has been initialized.</summary>
        private bool isInitialized;

        /// <summary>Initializes a new instance of the <see cref="EventLogReader" />.</summary>
        /// <param name="logService">The event log service.</param>
        /// <exception cref="System.ArgumentNullException">Thrown when logService is null.</exception>
        public EventLogReader(IEventLogService logService)
        {
            this.logService = logService ?? throw new ArgumentNullException();

            Reset();
        }

        /// <summary>Resets the reader to its initial state.</summary>
        public void Reset()
        {
            // Drops the current reader, so the next Read creates a new one and starts over.
            EndOfLog = false;
            reader = null;
            isInitialized = false;
        }

        /// <summary>Indicates whether there are more log entries toread.</summary>
        public bool CanReadMore => !EndOfLog;

        /// <summary>Indicates whether the end of log has been reached.</summary>
        public bool EndOfLog { get; private set; }

        /// <summary>Reads more event data.</summary>
        /// <param name="stopRead">The cancellation token to stop the reading adn free resources.</param>
        /// <returns>A task containing a value tuple with the following value members:
        /// [.] status: Indicates whether the more log group data has been read.
        /// [.] logGroups: The available log groups information.</returns>
        public async Task<(ReadStatus status, IEnumerable<ILogGroup> logGroups)> Read(CancellationToken stopRead)
        {
            // The reader is created on the first Read rather than in the constructor, and again
            // after each Reset.
            if (!isInitialized)
            {
                reader = await logService.CreateReader();
                isInitialized = true;
            }

            OperationResult<EventLogStatus> readResult = await reader.ReadMore(stopRead);
            // EndOfLog is updated even when the read fails. A failed read at the end of the log
            // therefore reports EndOfLog, not Error.
            EndOfLog = !reader.HasMoreToRead;
            if (readResult.IsSuccess)
                return (EndOfLog ? ReadStatus.EndOfLog : ReadStatus.Ok, reader.AllLogsReadSoFar);

            // On failure no groups are returned, even if earlier reads had succeeded.
            return (EndOfLog ? ReadStatus.EndOfLog : ReadStatus.Error, Enumerable.Empty<ILogGroup>());
        }

        /// <summary>Defines the read status.</summary>
        public enum ReadStatus
        {
            /// <summary>Operation succeeded.</summary>
            Ok = 0,

            /// <summary>End of log reached.</summary>
            EndOfLog,

            /// <summary>Operation failed.</summary>
            Error,
        }
    }
}
