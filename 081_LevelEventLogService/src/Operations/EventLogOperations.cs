/*
 * Reads event log entries from the configured devices one at a time through the device
 * communication layer, and turns each into a LogData with an estimated local timestamp.
 * GetLastEntriesAsync first reads the entry named by LastEventLogEntry and then walks backward
 * through GetPreviousEvents; GetEntriesAsync starts that backward walk directly. GetPreviousEvents
 * repeatedly calls GetEventLogEntry with the PreviousEventLogEntry contract. It stops when enough
 * entries are collected, when an entry with code zero marks the end of the log, or when a read
 * fails or is cancelled. GetEventLogEntry fetches five contract arguments in one read, then
 * decodes the raw timestamp with DecodeEventLogValues and converts the entry's age into a
 * DateTime.
 */
#region ...

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using System.Threading;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Level.EventLog.Service.Contract;
using LogLibrary;
using EventLog.Service.API;

#endregion

namespace Level.EventLog.Service.Operations
{
    internal class EventLogOperations
    {
        #region EventLogEntryProvider - Constructor

        /// <summary>
        /// The logger is taken from deviceAccess, so deviceAccess must not be null; the deviceIds
        /// list is stored as given and passed to every read.
        /// </summary>
        public EventLogOperations(string sourceName, ILevelEventLogServiceContract serviceContract, IDeviceAccess deviceAccess, IList<Guid> deviceIds)
        {
            SourceName = sourceName;
            DeviceAccess = deviceAccess;
            _logger = deviceAccess.Logger;
            ServiceContract = serviceContract;
            _deviceIds = deviceIds;
        }

        #endregion

        #region Logger

        private ILogger Logger => _logger;

        #endregion

        #region Fields

        protected readonly string SourceName;
        protected readonly IDeviceAccess DeviceAccess;
        protected readonly ILevelEventLogServiceContract ServiceContract;

        private readonly IList<Guid> _deviceIds;
        private readonly ILogger _logger;

        #endregion

        #region EventLogEntryProvider - Public

        /// <summary>
        /// Returns the newest entry followed by older ones, so the list is ordered newest first. A
        /// failed or cancelled first read returns an empty list with the limit flag set to true.
        /// </summary>
        public async Task<(OperationResult<EventLogStatus> OperationResult, IEnumerable<LogData> LogData, bool EventLogLimitReached)> GetLastEntriesAsync(
            CancellationToken cancellationToken, int numberOfMessages)
        {
            var EventLogData = new List<LogData>();

            var operationResult = OperationResult.Success<EventLogStatus>(EventLogStatus.None);

            var eventLogLimitReached = false;

            var (requestStatus0, logData0) = await GetEventLogEntry(cancellationToken, ServiceContract.LastEventLogEntry);

            if (requestStatus0 != RequestStatus.Success && requestStatus0 != RequestStatus.Cancelled)
            {
                Logger.Info(MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name, 46);
                return (OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError), EventLogData, true);
            }

            if (requestStatus0 == RequestStatus.Cancelled)
            {
                Logger.Debug(MethodBase.GetCurrentMethod().ReflectedType.Name, MethodBase.GetCurrentMethod().Name, 49, "EventLogEntryStatus.Cancelled");
                return (OperationResult.Canceled<EventLogStatus>(EventLogStatus.CommunicationError), EventLogData, true);
            }

            // A zero code on the newest entry means the log holds nothing, which is reported as
            // NoLogs rather than as an error.
            if (logData0.Code == 0x0)
            {
                return (OperationResult.Failure<EventLogStatus>(EventLogStatus.NoLogs), EventLogData, true);
            }

            EventLogData.Add(logData0);

            (var opRes, var eventLogs, var eventLogLimitReached0) =
                  await GetPreviousEvents(cancellationToken, numberOfMessages - 1);

            // On failure GetPreviousEvents returns a null list, so it is only appended on success;
            // the newest entry is still returned alongside the CommunicationError result.
            if (opRes.IsSuccess)
            {
                EventLogData.AddRange(eventLogs);
                eventLogLimitReached = eventLogLimitReached0;
            }

            // A cancellation during the backward walk is reported here as a Failure with
            // CommunicationError, not as Canceled as it is for the first read.
            operationResult = opRes.IsFailedOrCanceled
                                ? OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError)
                                : OperationResult.Success<EventLogStatus>(EventLogStatus.None);

            return (operationResult, EventLogData, eventLogLimitReached);
        }

        /// <summary>
        /// Maps the walk result in this order: an empty list gives NoLogs, a null list from a
        /// failed or cancelled walk gives CommunicationError, and anything else gives Success. For
        /// example, if the first previous entry has code zero, the list is empty and the limit flag
        /// is true, so the result is NoLogs.
        /// </summary>
        public async Task<(OperationResult<EventLogStatus> OperationResult, IEnumerable<LogData> LogData, bool EventLogLimitReached)> GetEntriesAsync(
           CancellationToken cancellationToken, int numberOfEvents)
        {
            var (operationResult, eventLogs, eventLogLimitReached) = await GetPreviousEvents(cancellationToken, numberOfEvents);

            return ((eventLogs != null && eventLogs.Count() == 0
                                ? OperationResult.Failure<EventLogStatus>(EventLogStatus.NoLogs)
                                : operationResult.IsSuccess
                                    ? OperationResult.Success<EventLogStatus>(EventLogStatus.None)
                                    : OperationResult.Failure<EventLogStatus>(EventLogStatus.CommunicationError)), eventLogs, eventLogLimitReached);
        }

        #endregion

        #region EventLogEntryProvider - Private

        /// <summary>
        ///   <para>
        ///         Retrieves the data for the previous events
        ///   </para>
        /// </summary>
        /// <param name="cancellationToken">
        ///   <para>
        ///         A token to cancel the Supply operation.
        ///   </para>
        /// </param>
        /// <param name="requestedEvents">Number of previous events that should be read</param>
        /// <returns name="OperationResult">
        ///   <para>
        ///         >= 0, If the request finished without a failure
        ///  </para>
        /// </returns>
        /// <returns name="eventLogs">
        ///   <para>
        ///         The event log entries
        ///  </para>
        /// </returns>
        /// <returns name="eventLogLimitReached">
        ///   <para>
        ///         True if all log entries in the PLC are read 
        ///  </para>
        /// </returns>
        private async Task<(OperationResult OperationResult, IEnumerable<LogData> LogData, bool EventLogLimitReached)> GetPreviousEvents(
           CancellationToken cancellationToken, int requestedEvents)
        {
            var eventLogLimitReached = false;

            var operationResult = new OperationResult(RequestStatus.Success);

            List<LogData> eventLogs = new List<LogData>();

            // The exit check runs after each read, so at least one entry is always read even when
            // requestedEvents is zero or negative. Example: with requestedEvents 3 and codes A, B,
            // 0, two entries are collected and eventLogLimitReached is true.
            do
            {
                var (requestStatus, logData) = await GetEventLogEntry(cancellationToken, ServiceContract.PreviousEventLogEntry);

                operationResult = new OperationResult(requestStatus);
                if (operationResult.IsFailedOrCanceled)
                {
                    break;
                }
                // A code of zero marks the end of the readable log
                if (logData.Code != 0x0)
                {
                    eventLogs.Add(logData);
                }
                else
                {
                    // Stop reading more log events and return the log events that are already collected
                    eventLogLimitReached = true;
                }

                if (eventLogs.Count() >= requestedEvents || eventLogLimitReached)
                {
                    break;
                }
            }//do

            #region Fault handling when trying to get with no success the wanted events
            while (eventLogLimitReached == false);
            // Entries gathered before a failed or cancelled read are discarded, so callers must
            // handle a null list.
            if (operationResult.IsFailedOrCanceled == true)
            {
                eventLogs = null;
                Logger.Error(MethodBase.GetCurrentMethod().ReflectedType.Name, (Exception)null, "Not all Events were read!", 109);
            }
            #endregion
            return (operationResult, eventLogs, eventLogLimitReached);
        }

        /// <summary>
        ///   <para>
        ///          Is used to decode the timestamp of an eventlog entry
        ///   </para>
        /// </summary>
        /// <param name="timestampValue">
        ///   <para>
        ///         hex encoded timestamp value
        ///   </para>
        /// </param>
        /// <returns name="">
        ///   <para>
        ///          the decoded value
        ///   </para>
        /// </returns>
        private static long DecodeEventLogValues(string timestampValue)
        {
            // Drops the first four characters, then reads the remainder as hex byte pairs and
            // reverses them, turning little-endian bytes into a big-endian number. Example:
            // "10270000" becomes bytes 10 27 00 00, reversed to 00 00 27 10, which parses as
            // 10000. A string shorter than four characters, a remainder of odd length, or more
            // than sixteen hex digits throws; GetEventLogEntry turns that into Failure.
            int from = 4;
            timestampValue = timestampValue.Remove(0, from);

            // Change the order
            byte[] bytes = Enumerable
                        .Range(0, timestampValue.Length)
                        .Where(x => x % 2 == 0)
                        .Select(x => Convert.ToByte(timestampValue.Substring(x, 2), 16))
                        .ToArray();

            Array.Reverse(bytes);

            // Convert to hex
            return long.Parse(BitConverter.ToString(bytes).Replace("-", ""),
                              System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        ///   <para>
        ///          Reads the EventLogEntry at specified index
        ///   </para>
        /// </summary>
        /// <param name="cancellationToken">
        ///   <para>
        ///         A token to cancel the Supply operation.
        ///   </para>
        /// </param>
        /// <param name="eventLogEntryContract">
        ///   <para>
        ///          EventLogEntry that should read
        ///   </para>
        /// </param>
        /// <returns name="OperationResult">
        ///   <para>
        ///          >= 0, If the request finished without a failure
        ///   </para>
        /// </returns>
        /// <returns name="eventLogEntry">
        ///   <para>
        ///         EventLogEntry of the specified index 
        ///   </para>
        /// </returns>
        private async Task<(RequestStatus RequestStatus, LogData eventLogEntry)> GetEventLogEntry(
            CancellationToken cancellationToken, EventLogEntryContract eventLogEntryContract)
        {
            LogData logData = null;

            // Checking before the read avoids device I/O once cancellation has been requested.
            if (cancellationToken.IsCancellationRequested)
            {
                return (RequestStatus.Cancelled, logData);
            }

            // A single read fills all five contract arguments, and their Value properties are read
            // right after it completes.
            var requestStatus = await DeviceAccess.DeviceCommunication.ReadAsync(new IArgument[]
            {
                eventLogEntryContract.Index,
                eventLogEntryContract.Code,
                eventLogEntryContract.Timestamp, eventLogEntryContract.Context,
                eventLogEntryContract.CurrentFunctioningDateTime
            }, -1, SourceName, _deviceIds, false);

            // A cancellation requested during the read discards the data even if the read itself
            // succeeded.
            if (cancellationToken.IsCancellationRequested)
            {
                return (RequestStatus.Cancelled, logData);
            }

            if (requestStatus != RequestStatus.Success)
            {
                return (requestStatus, logData);
            }

            long itemTimestamp;
            DateTime timestampDateTime;
            try
            {
                // Decode values
                itemTimestamp = DecodeEventLogValues(eventLogEntryContract.Timestamp.Value);

                var itemCurrentFunctioningDateTime = eventLogEntryContract.CurrentFunctioningDateTime.Value;
                // The difference between the device's current counter and the entry's counter,
                // divided by 4, is treated as the entry's age in seconds. Example: current 10400
                // and timestamp 10000 give an offset of 100, so the entry is dated 100 seconds
                // before now. Negative offsets are clamped to zero so that no entry is dated in
                // the future.
                var offset = (itemCurrentFunctioningDateTime - itemTimestamp) / 4;
                if (offset < 0)
                {
                    offset = 0;
                }
                // Age is subtracted from the local clock when the read completes, so the
                // timestamps reflect that moment and not a device clock.
                var now = DateTime.Now;
                timestampDateTime = now.Subtract(TimeSpan.FromSeconds(offset));
            }
            catch
            {
                return (RequestStatus.Failure, logData);
            }

            // The decoded raw counter is stored alongside the computed DateTime.
            logData = new LogData(eventLogEntryContract.Index.Value, eventLogEntryContract.Code.Value, timestampDateTime,
                eventLogEntryContract.Context.Value, itemTimestamp);

            return (requestStatus, logData);
        }

        #endregion

    }
}
