using EventLogService.Contract.GDC;

using EventLogService.Contract.ServiceModel;

using LogLibrary;

using HMI.Core;

using HMI.Core.DeviceAccess;

using HMI.Core.Utils;

using System;

using System.Collections.Generic;

using System.Linq;

using System.Threading;
using System.Threading.Tasks;

using TextResources;

using TextResources.ResourceManager;

namespace EventLogService.Operations
{
    /* 
     * @implements:SC_40944_SW_40988
     */

    /// <summary>
    /// Class for retrieving log entries from log using the device read access.
    /// </summary>
    class EventLogReader
    {
        /// <summary>
        /// Logging device path from which log entries should be retrieved.
        /// </summary>
        protected readonly string SourceName;

        /// <summary>
        /// Device access implementation to which read operations are to be delegated.
        /// </summary>
        protected readonly IDeviceAccess DeviceAccess;

        /// <summary>
        /// Collection of text resources for log entries.
        /// Maps a message ID to a log entry message text resource.
        /// </summary>
        protected readonly IReadOnlyDictionary<int, ITextResource> TextResources;

        /// <summary>
        /// Contract used to determine designators for read operations.
        /// </summary>
        protected readonly IEventLogContract LogContract;

        /// <summary>
        /// Indicates, how long to wait in case of a failed transaction.
        /// </summary>
        private int _TimeoutTransactionFailed;

        /// <summary>
        /// List of subscriber IDs for LogService.
        /// </summary>
        private readonly IList<Guid> _SubscriberIDs;

        /// <summary>
        /// Logger.
        /// </summary>
        private readonly ILogger myLogger;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="devicePath">Logging device path from which log entries should be retrieved.</param>
        /// <param name="contract">Contract used to determine designators for read operations.</param>
        /// <param name="deviceAccess">Device access implementation to which read operations are to be delegated.</param>
        /// <param name="logEntryTextResources">Collection of text resources for log entries. Maps a message ID to a log entry message text resource.</param>
        /// <param name="timeoutInMilliseconds">Timeout, how long to wait in case of a failed transaction.</param>
        /// <param name="subscriberIDs">List of subscriber IDs for LogService.</param>
        public EventLogReader(string devicePath, IEventLogContract contract, IDeviceAccess deviceAccess, IReadOnlyDictionary<int, ITextResource> logEntryTextResources, int timeoutInMilliseconds, IList<Guid> subscriberIDs)
        {
            SourceName = devicePath;
            LogContract = contract;
            DeviceAccess = deviceAccess;
            TextResources = logEntryTextResources;
            _TimeoutTransactionFailed = timeoutInMilliseconds;
            _SubscriberIDs = subscriberIDs;

            // The logger is taken from the device access object, so deviceAccess must not be null.
            myLogger = deviceAccess.Logger;
        }

        /// <summary>
        /// Logger.
        /// </summary>
        private ILogger Logger => myLogger;

        /// <summary>
        /// Gets log entries, starting with the last log entry and reading back in time
        /// until the first log entry or the requested number of log entries is reached.
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <param name="maxCount"></param>
        /// <returns></returns>
        public async Task<(OperationResult, IEnumerable<ILogEntry>)> GetLogEntries(CancellationToken cancellationToken, int maxCount)
        {
            OperationResult operationResult = new OperationResult(RequestStatus.Success);
            IEnumerable<ILogEntry> logEntries = Enumerable.Empty<ILogEntry>();

            (OperationResult operationResultFirstLogEntry, IEnumerable<ILogEntry> logEntriesFirstLogEntry) =
                await ReadLogEntryAsync(LogContract.ReadFirstLogEntry, DesignatorType.First, cancellationToken);
            operationResult = operationResultFirstLogEntry;

            // If the first-entry read fails, the method returns at once with a Success status and
            // the entries from that read, which are empty.
            switch (operationResultFirstLogEntry.Status)
            {
                case RequestStatus.Failure:
                    Logger.Error("An error has occurred while trying to read log entries.", null, "GetLogEntriesAsync", 59);

                    operationResult.Status = RequestStatus.Success;

                    // The wait is applied only when the contract flag is false.
                    if (LogContract.ApplyDelayForFailedTransaction == false)
                    {
                        await Task.Delay(_TimeoutTransactionFailed);
                    }

                    return (operationResult, logEntriesFirstLogEntry);

                // On cancellation, an empty sequence is returned rather than the null from the
                // read.
                case RequestStatus.Cancelled:
                    Logger.Debug("Log entries read successfully.", "GetLogEntriesAsync", 56,
                        "SC_40944_SW_40988");
                    return (operationResultFirstLogEntry, logEntries);
            }

            (OperationResult operationResultLastLogEntry, IEnumerable<ILogEntry> logEntriesLastLogEntry) =
                await ReadLogEntryAsync(LogContract.ReadLastLogEntry, DesignatorType.Last, cancellationToken);

            // A failure here follows the same handling as a failed first-entry read.
            switch (operationResultLastLogEntry.Status)
            {
                case RequestStatus.Failure:
                    Logger.Info("Reading the last log entry failed.", "GetLogEntriesAsync", 76);

                    operationResult.Status = RequestStatus.Success;

                    if (LogContract.ApplyDelayForFailedTransaction == false)
                    {
                        await Task.Delay(_TimeoutTransactionFailed);
                    }

                    return (operationResult, logEntriesLastLogEntry);

                // On cancellation, this returns the entries from the read as they are, which are
                // null.
                case RequestStatus.Cancelled:
                    Logger.Debug("Reading log entries was cancelled.", "GetLogEntriesAsync", 82,
                        "SC_40944_SW_40988");
                    return (operationResultLastLogEntry, logEntriesLastLogEntry);
            }

            logEntries = logEntriesLastLogEntry;

            // Both reads succeeded here, so each list holds exactly one entry and FirstOrDefault
            // returns that entry.
            int lastIndex = logEntriesLastLogEntry.FirstOrDefault().Index;
            int firstIndex = logEntriesFirstLogEntry.FirstOrDefault().Index;

            // With no count limit, the first entry is always added. Union also drops an entry
            // equal to one already held, so a log with a single entry yields it once.
            if (maxCount == int.MaxValue)
            {
                logEntries = logEntries.Union(logEntriesFirstLogEntry);
            }

            // The log holds a single entry when the first and last indexes match, so no backward
            // stepping is needed.
            bool finished = lastIndex == firstIndex || logEntries.Count() >= maxCount;

            // Steps back one entry per read until the first entry's index is reached, the count is
            // met, or a read does not succeed.
            while (operationResult.IsSuccess && !finished)
            {
                (OperationResult operationResultPreviousLogEntry, IEnumerable<ILogEntry> logEntriesPreviousLogEntry) =
                    await ReadLogEntryAsync(LogContract.ReadPreviousLogEntry, DesignatorType.Previous, cancellationToken);
                // The loop result follows the latest read, so a failed or cancelled step ends the
                // loop and is reported to the caller.
                operationResult.Status = operationResultPreviousLogEntry.Status;

                if (operationResult.IsFailedOrCanceled)
                {
                    break;
                }

                // Without a count limit the first entry was added by the Union call above, so
                // reaching its index ends the walk without a duplicate; with a limit it is added
                // here if there is still room.
                finished = logEntriesPreviousLogEntry.FirstOrDefault().Index == firstIndex || logEntries.Count() >= maxCount;
                if (!finished || (maxCount != int.MaxValue && logEntries.Count() < maxCount))
                {
                    logEntries = logEntries.Union(logEntriesPreviousLogEntry);
                }
            }

            // Any outcome other than Success discards the entries collected so far, so the caller
            // never receives a partial list.
            if (operationResult.Status != RequestStatus.Success)
            {
                logEntries = Enumerable.Empty<ILogEntry>();
                Logger.Error("Reading log entries failed.", null, "GetLogEntriesAsync", 129);
            }

            return (operationResult, logEntries);
        }

        /// <summary>
        /// Reads a log entry from log.
        /// Sets flag EventStartedFlag to true in case a new event was started.
        /// </summary>
        /// <param name="readTrigger"></param>
        /// <param name="designatorType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        private async Task<(OperationResult, IEnumerable<ILogEntry>)> ReadLogEntryAsync(IArgument readTrigger,
            DesignatorType designatorType, CancellationToken cancellationToken)
        {
            OperationResult operationResult = new OperationResult(RequestStatus.Success);

            // The read trigger comes first, followed by the fields of one entry. Every field uses
            // the same designator type, so the values read back belong to the requested entry
            // only.
            IArgument[] requestArguments =
            {
                readTrigger, LogContract.LogIndex(designatorType), LogContract.LogStatusCategory(designatorType),
                LogContract.LogYear(designatorType), LogContract.LogDay(designatorType), LogContract.LogFlag(designatorType),
                LogContract.LogHour(designatorType), LogContract.LogMonth(designatorType), LogContract.LogMinute(designatorType),
                LogContract.LogSecond(designatorType), LogContract.LogHSecond(designatorType), LogContract.LogMessageId(designatorType) };

            // Cancellation is checked both before and after the device read. A cancelled read
            // returns null entries, not an empty list.
            if (cancellationToken.IsCancellationRequested)
            {
                operationResult.Status = RequestStatus.Cancelled;
                return (operationResult, null);
            }

            var result = await DeviceAccess.DeviceCommunication.ReadAsync(requestArguments,
                -1, SourceName, _SubscriberIDs, false);

            if (cancellationToken.IsCancellationRequested)
            {
                operationResult.Status = RequestStatus.Cancelled;
                return (operationResult, null);
            }

            // Every request status other than Success is treated as Failed.
            operationResult.Status = (result == RequestStatus.Success) ? RequestStatus.Success : RequestStatus.Failure;

            List<ILogEntry> logEntries = new List<ILogEntry>();
            if (operationResult.IsSuccess == true)
            {
                // The values are taken from the contract arguments, which the device read above
                // has filled for this designator type.
                int messageId = LogContract.LogMessageId(designatorType).Value;
                // An unknown message number still produces an entry. Its text is the number
                // itself, so message ID 42 shows as "42", and a warning is logged.
                if (!TextResources.TryGetValue(messageId, out var msgTextResource))
                {
                    msgTextResource = new DelegateTextResource(() => messageId.ToString());
                    Logger.Warn(string.Format("Text resource for log entry with message ID {0} was not found.", messageId), "ReadLogEntryAsync", 181);
                }

                logEntries.Add(new EventLogService.Model.LogEntry(Logger)
                {
                    Index = LogContract.LogIndex(designatorType).Value,
                    StatusCategory = LogContract.LogStatusCategory(designatorType).Value,
                    Year = LogContract.LogYear(designatorType).Value,
                    Day = LogContract.LogDay(designatorType).Value,
                    EventStartedFlag = LogContract.LogFlag(designatorType).Value == 1,
                    Hour = LogContract.LogHour(designatorType).Value,
                    Month = LogContract.LogMonth(designatorType).Value,
                    Minute = LogContract.LogMinute(designatorType).Value,
                    Second = LogContract.LogSecond(designatorType).Value,
                    HSecond = LogContract.LogHSecond(designatorType).Value,
                    Message = msgTextResource,
                    MessageId = messageId,
                });
            }
            else
            {
                Logger.Error("Writing to parts of read request failed.", null, "ReadLogEntryAsync", 202);
            }

            // On failure the list is empty, not null, and it holds at most one entry.
            return (operationResult, logEntries);
        }
    }
}
