/*
 * Reads event log entries from a device one at a time and turns each into a LogData record with
 * message and details text for the current language. ReadLastEntriesAsync reads the newest entry
 * with the Last designator and then walks backwards through ReadPreviousEntriesAsync with the
 * Previous designator, while ReadEntriesAsync only walks backwards. Every single read goes through
 * ReadEntryAsync, which passes the contract's arguments for one designator to the device
 * communication layer and then builds the record from their values. Callers get a tuple of status,
 * entries and a flag that is set when the walk stopped on a failed or canceled read.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service.API;
using EventLog.Service.Contract.Common;
using EventLog.Service.Contract.GDC;
using TextResources;
using TextResources.ResourceManager;

namespace EventLog.Service.GDC.Operations
{
    internal class GdcLogOperations
    {
        protected readonly string DeviceName;
        protected readonly IDeviceAccess DeviceAccess;
        protected readonly IGDCEventLogServiceContract ServiceContract;
        /// <summary>
        /// Used with Task.Delay, so it is in milliseconds; it is waited only after a failed read of
        /// the last entry, and only when the contract asks for it.
        /// </summary>
        private readonly int _delayForFailedTransaction;
        private readonly IList<Guid> _tags;
        /// <summary>
        /// Supplies the current language for message lookup and registers every text resource built
        /// for an entry.
        /// </summary>
        private ITextResourceManager _textResourceManager;
        private readonly ILogger _logger;
        private ILogger Logger => _logger;

        public GdcLogOperations(string dataGroupName, IGDCEventLogServiceContract contract, IDeviceAccess deviceAccess, int delayForFailedTransaction, IList<Guid> tags, ITextResourceManager textResourceManager)
        {
            DeviceName = dataGroupName;
            ServiceContract = contract;
            DeviceAccess = deviceAccess;
            _delayForFailedTransaction = delayForFailedTransaction;
            _tags = tags;
            _textResourceManager = textResourceManager;
            // The logger is taken from the device access, so a null deviceAccess throws here.
            _logger = deviceAccess.Logger;
        }

        public async Task<(OperationResult<EventLogStatus>, IEnumerable<LogData>, bool)> ReadLastEntriesAsync(CancellationToken cancellationToken, int numberOfLogEntriesToRead)
        {
            var logs = new List<LogData>();
            var isLastOperationCanceled = false;
            var (readResult, lastLogs) = await ReadEntryAsync(ServiceContract.ReadLastLogEntry, DesignatorType.Last, cancellationToken);
            var readStatus = readResult.Status;
            // On failure ReadEntryAsync returns an empty list, so the caller gets NoLogs, no
            // entries and the flag set to true.
            if (readStatus == RequestStatus.Failure)
            {
                Logger.Info("ReadLastLogPropertiesHandler", "ReadLogEntries", 53);
                if (ServiceContract.ApplyDelayForFailedTransaction)
                {
                    await Task.Delay(_delayForFailedTransaction);
                }
                return (OperationResult.Failure<EventLogStatus>(EventLogStatus.NoLogs), lastLogs, true);
            }
            // On cancel ReadEntryAsync returns null, so the entries in this tuple are null, not
            // empty.
            if (readStatus == RequestStatus.Cancelled)
            {
                Logger.Debug("Reading the last log entry was canceled.", "ReadLogEntries", 59, "ReadLastLogPropertiesHandler");
                return (OperationResult.Canceled<EventLogStatus>(EventLogStatus.CommunicationError), lastLogs, false);
            }
            // A successful read yields exactly one entry.
            logs.Add(lastLogs.FirstOrDefault());
            // The newest entry already counts toward the total. For example, a request for 10
            // reads it plus up to 9 previous entries, and a request for 1 reads no previous
            // entries at all.
            var (previousResult, previousLogs, previousCanceled) = await ReadPreviousEntriesAsync(cancellationToken, numberOfLogEntriesToRead - 1);
            if (previousResult.IsSuccess)
            {
                logs.AddRange(previousLogs);
                isLastOperationCanceled = previousCanceled;
            }
            var resultTuple = previousResult.IsFailedOrCanceled ? OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError) : OperationResult.Success(EventLogStatus.None);
            return (resultTuple, logs, isLastOperationCanceled);
        }

        public async Task<(OperationResult<EventLogStatus>, IEnumerable<LogData>, bool)> ReadEntriesAsync(CancellationToken cancellationToken, int numberOfLogEntriesToRead)
        {
            var (logResult, logs, isLastOperationCanceled) = await ReadPreviousEntriesAsync(cancellationToken, numberOfLogEntriesToRead);
            // An empty result counts as NoLogs whatever the status is. For example, if the first
            // previous read fails, the list is empty and NoLogs is returned.
            var resultTuple = logs.Count() == 0
                ? OperationResult.Failure<EventLogStatus>(EventLogStatus.NoLogs)
                : logResult.IsSuccess
                    ? OperationResult.Success(EventLogStatus.None)
                    : OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError);
            return (resultTuple, logs, isLastOperationCanceled);
        }

        private async Task<(OperationResult<EventLogStatus>, IEnumerable<LogData>, bool)> ReadPreviousEntriesAsync(CancellationToken cancellationToken, int numberOfLogEntriesToRead)
        {
            // The status starts as success so that the loop runs at least once when any entries
            // are wanted.
            var operationResult = new OperationResult(RequestStatus.Success);
            var logs = new List<LogData>();
            var isLastReadCanceled = false;
            // Each pass asks the device for the entry before the one read last, so the order of
            // the list is newest to oldest.
            while (operationResult.IsSuccess && logs.Count() < numberOfLogEntriesToRead)
            {
                var (readResult, readLogs) = await ReadEntryAsync(ServiceContract.ReadPreviousLogEntry, DesignatorType.Previous, cancellationToken);
                operationResult.Status = readResult.Status;
                // A failed or canceled read is reset to success and ends the walk. The entries
                // gathered so far are kept, and the flag tells the caller the walk was cut short.
                if (operationResult.IsFailedOrCanceled)
                {
                    operationResult.Status = RequestStatus.Success;
                    isLastReadCanceled = true;
                    break;
                }
                if (logs.Count() < numberOfLogEntriesToRead)
                {
                    logs.Add(readLogs.FirstOrDefault());
                }
            }
            IEnumerable<LogData> result = logs;
            if (operationResult.Status != RequestStatus.Success)
            {
                result = new List<LogData>();
                Logger.Error("An error occurred while reading the previous log entries.", null, "ReadLastLogEntries", 121);
            }
            var resultTuple = operationResult.IsFailedOrCanceled ? OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError) : OperationResult.Success(EventLogStatus.None);
            return (resultTuple, result, isLastReadCanceled);
        }

        /// <summary>
        /// The first argument selects the request (last or previous). The other eleven are the
        /// entry fields for the same designator, which the device read is given to fill.
        /// </summary>
        private async Task<(OperationResult, IEnumerable<LogData>)> ReadEntryAsync(IArgument argument, DesignatorType designatorType, CancellationToken cancellationToken)
        {
            var operationResult = new OperationResult(RequestStatus.NotSupported);
            IArgument[] arguments =
            {
                argument,
                ServiceContract.LogIndex(designatorType),
                ServiceContract.LogStatusCategory(designatorType),
                ServiceContract.LogYear(designatorType),
                ServiceContract.LogDay(designatorType),
                ServiceContract.LogFlag(designatorType),
                ServiceContract.LogHour(designatorType),
                ServiceContract.LogMonth(designatorType),
                ServiceContract.LogMinute(designatorType),
                ServiceContract.LogSecond(designatorType),
                ServiceContract.LogHSecond(designatorType),
                ServiceContract.LogMessageId(designatorType)
            };
            // Cancellation is checked before the device call so that no read is started once
            // cancel has been requested.
            if (cancellationToken.IsCancellationRequested)
            {
                operationResult.Status = RequestStatus.Cancelled;
                return (operationResult, null);
            }
            var requestStatus = await DeviceAccess.DeviceCommunication.ReadAsync(arguments, -1, DeviceName, _tags);
            // A cancel that arrives during the read discards its data, even when the read itself
            // succeeded.
            if (cancellationToken.IsCancellationRequested)
            {
                operationResult.Status = RequestStatus.Cancelled;
                return (operationResult, null);
            }
            // Every status other than Success, such as NotSupported, is reduced to Failure, so
            // callers only see success, failure or cancel.
            operationResult.Status = requestStatus == RequestStatus.Success ? RequestStatus.Success : RequestStatus.Failure;
            var logs = new List<LogData>();
            if (operationResult.IsSuccess)
            {
                // The message id is read once and used both to look up the text and to fill
                // MessageId.
                var messageId = ServiceContract.LogMessageId(designatorType).Value;
                logs.Add(new LogData
                {
                    Index = ServiceContract.LogIndex(designatorType).Value,
                    StatusCategory = ServiceContract.LogStatusCategory(designatorType).Value,
                    Year = ServiceContract.LogYear(designatorType).Value,
                    Day = ServiceContract.LogDay(designatorType).Value,
                    EventStartedFlag = ServiceContract.LogFlag(designatorType).Value == 1,
                    Hour = ServiceContract.LogHour(designatorType).Value,
                    Month = ServiceContract.LogMonth(designatorType).Value,
                    Minute = ServiceContract.LogMinute(designatorType).Value,
                    Second = ServiceContract.LogSecond(designatorType).Value,
                    HSecond = ServiceContract.LogHSecond(designatorType).Value,
                    Message = GetTextResource(ServiceContract.GetLogMessageById(messageId, _textResourceManager.CurrentLanguage)),
                    Details = GetTextResource(ServiceContract.GetLogDetailsById(messageId, _textResourceManager.CurrentLanguage)),
                    MessageId = messageId
                });
            }
            else
            {
                Logger.Error("An error occurred while reading the log message or details.", null, "ReadLogListFromDevice", 192);
            }
            return (operationResult, logs);
        }

        /// <summary>
        /// Wraps a looked-up text in a text resource that returns that fixed string. A null or
        /// empty id gives a null resource, and in that case nothing is registered with the manager.
        /// </summary>
        private ITextResource GetTextResource(string textId)
        {
            if (string.IsNullOrEmpty(textId))
            {
                return null;
            }
            ITextResource textResource = new DelegateTextResource(() => textId);
            _textResourceManager.RegisterTextResource(textResource, false);
            return textResource;
        }
    }
}
