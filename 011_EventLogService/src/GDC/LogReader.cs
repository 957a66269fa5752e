/*
 * Reads a device's GDC event log in batches and pairs the raw records into start/end groups for
 * display. The constructor builds a GdcLogOperations object that runs the device transactions. The
 * first ReadMore call clears the kept records and reads with ReadLastEntriesAsync; later calls
 * continue with ReadEntriesAsync, each capped at _txLength transactions. Every batch is appended
 * to a list kept across calls. The whole list is then regrouped, with the NE107 status read at
 * that moment deciding which unmatched starts count as ongoing. The result replaces
 * AllLogsReadSoFar, and HasMoreToRead is set from the completion flag.
 */
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EventLog.Service.API;
using EventLog.Service.Contract.Common;
using EventLog.Service.Contract.GDC;
using EventLog.Service.GDC.Operations;
using EventLog.Service.Internationalization;
using EventLog.Service.Model;
using NE107.Lib.Payload.Components;
using NE107.Service.API;
using TextResources;
using StatusInfoExtensions = NE107.Service.API.Model.StatusInfoExtensions;

namespace EventLog.Service.GDC
{
    public class LogReader : BaseLogReader
    {
        /// <summary>
        /// True until the first batch is read; while true, the next read clears the kept records
        /// and starts from the last log entries, then sets this to false.
        /// </summary>
        private bool _readFromLastIndex;
        public readonly int failedTransactionDelayMilliseconds;
        private GdcLogOperations _gdcLogTransactions;
        /// <summary>
        /// Re-exposes the base contract as the GDC interface through as; the constructor only
        /// accepts that interface, so the cast yields the same object.
        /// </summary>
        private new IGDCEventLogServiceContract eventLogContract => base.eventLogContract as IGDCEventLogServiceContract;
        /// <summary>
        /// Cap on transactions per ReadMore call, forwarded to GdcLogOperations as maxTx.
        /// </summary>
        private int _txLength = 20;
        /// <summary>
        /// Holds every record read since the first batch, so a start and an end that arrive in
        /// different batches can still be paired.
        /// </summary>
        private List<LogData> _accumulatedLogData = new List<LogData>();

        public LogReader(IGDCEventLogServiceContract contract,
            IDeviceAccess deviceAccess,
            string id,
            ObservableCollection<Guid> guids,
            ITextResourceManager textResourceManager,
            IServiceManager serviceManager,
            EventLogServiceTexts resources,
            ILogger logger,
            int failedDelayms)
            : base(contract, deviceAccess, id, guids, textResourceManager, serviceManager, resources, logger)
        {
            // Must be assigned before InitializeTransactionObject, which hands this delay to
            // GdcLogOperations.
            failedTransactionDelayMilliseconds = failedDelayms;
            _readFromLastIndex = true;
            InitializeTransactionObject();
        }

        public override async Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken)
        {
            // Item1 is the read status, Item2 the groups built from all records so far, and Item3
            // whether the reader reported that nothing more is left.
            var result = await Task(_readFromLastIndex, cancellationToken, _txLength);
            var eventLogStatus = result.Item1;
            var logGroups = result.Item2;
            var readComplete = result.Item3;
            HasMoreToRead = !readComplete;
            AllLogsReadSoFar = logGroups;
            return eventLogStatus;
        }

        private void InitializeTransactionObject()
        {
            _gdcLogTransactions = new GdcLogOperations(id, eventLogContract, deviceAccess, failedTransactionDelayMilliseconds, activeTransactionIds, textResourceManager);
        }

        /// <summary>
        /// maxTx defaults to int.MaxValue when no cap is given; ReadMore passes _txLength.
        /// </summary>
        private async Task<(OperationResult<EventLogStatus>, IEnumerable<LogGroup>, bool)> Task(bool readLastIndex, CancellationToken cancellationToken = default,
            int maxTx = int.MaxValue)
        {
            OperationResult<EventLogStatus> eventLogStatus;
            IEnumerable<LogData> logDatas;
            bool readComplete;
            if (readLastIndex)
            {
                // Resetting here means a fresh read from the last index drops groups built from
                // earlier batches.
                _accumulatedLogData = new List<LogData>();
                _readFromLastIndex = false;
                var logData = await _gdcLogTransactions.ReadLastEntriesAsync(cancellationToken, maxTx);
                eventLogStatus = logData.Item1;
                logDatas = logData.Item2;
                readComplete = logData.Item3;
            }
            else
            {
                var logData = await _gdcLogTransactions.ReadEntriesAsync(cancellationToken, maxTx);
                eventLogStatus = logData.Item1;
                logDatas = logData.Item2;
                readComplete = logData.Item3;
            }

            // statusInfo stays null when the status read fails, and CreateOngoingEvents then skips
            // its raised-event check.
            StatusInfo statusInfo = null;
            using (var neServiceReference = serviceManager.Get<INE107ServiceStatus>())
            {
                var readStatusData = await neServiceReference.Service.ReadStatusData();
                if (readStatusData.IsSuccess)
                {
                    statusInfo = readStatusData.ExtendedStatus;
                }
            }
            _accumulatedLogData.AddRange(logDatas);
            // The groups are rebuilt from the full accumulated list on every call, not just from
            // the new batch.
            var logs = _accumulatedLogData.Count == 0 ? Enumerable.Empty<LogGroup>() : FormLogGroups(_accumulatedLogData, statusInfo);

            return (eventLogStatus, logs, readComplete);
        }

        private IEnumerable<LogGroup> FormLogGroups(IEnumerable<LogData> logDatas, StatusInfo replicatedStatus)
        {
            // Both lists are sorted newest first, so the matching below pairs each start with the
            // latest unused end of the same MessageId at or after it.
            var orderedEventEndedLogDatas = logDatas.Where(x => !x.EventStartedFlag).OrderByDescending(x => x.Ticks).ToList();
            var orderedEventStartedLogDatas = logDatas.Where(x => x.EventStartedFlag).OrderByDescending(x => x.Ticks).ToList();

            var logGroups = new List<(LogData, LogData)>();

            foreach (var startData in orderedEventStartedLogDatas)
            {
                (LogData, LogData) logGroup = new();
                var eData = orderedEventEndedLogDatas.FirstOrDefault(x =>
                    x.MessageId == startData.MessageId && x.Ticks >= startData.Ticks);
                logGroup.Item1 = startData;
                logGroup.Item2 = eData;
                if (eData != null)
                {
                    // Removing the matched end keeps it from pairing with an older start; ends
                    // left over at the end have no start.
                    orderedEventEndedLogDatas.Remove(eData);
                }
                logGroups.Add(logGroup);
            }

            var logDataTuple = logGroups.OrderByDescending(x => x.Item1.Ticks).ToArray();

            // Holds each distinct start MessageId once; CreateOngoingEvents removes an id the
            // first time it returns null for it.
            var duplicateIds = logGroups.Select(x => x.Item1.MessageId).Distinct().ToList();

            for (var i = 0; i < logDataTuple.Count(); i++)
            {
                var onGoingLog = logDataTuple.ElementAt(i).Item1;
                var endedLog = logDataTuple.ElementAt(i).Item2;
                if (endedLog == null)
                {
                    // Starts without an end get either a synthetic end or null; null keeps the
                    // group marked as ongoing below.
                    logDataTuple[i].Item2 = CreateOngoingEvents(ref duplicateIds, onGoingLog, replicatedStatus);
                }
            }

            var logDataList = logDataTuple.ToList();
            // Unpaired ends become groups with no start entry.
            foreach (var log in orderedEventEndedLogDatas)
            {
                logDataList.Add((null,log));
            }

            var returnValue = new List<LogGroup>();

            foreach (var item in logDataList)
            {
                LogData startdata = item.Item1;
                LogData enddata = item.Item2;

                string duration;
                if (startdata != null && enddata != null)
                {
                    var endTime = TimeSpan.FromTicks(enddata.Ticks);
                    double endSeconds = endTime.TotalSeconds;
                    var startTime = TimeSpan.FromTicks(startdata.Ticks);
                    // The duration is the difference of the two tick counts in seconds; for
                    // example, start 10,000,000 ticks and end 25,000,000 ticks give 1.5 seconds.
                    duration = GetFormattedTimeSpan(TimeSpan.FromSeconds(endSeconds - startTime.TotalSeconds), true);
                }
                else if (startdata!=null && enddata == null)
                {
                    duration = resources.Ongoing.Value;
                }
                else
                {
                    // End-only groups show a fixed message text instead of a duration.
                    duration = Message.MessageDoseNoContainTag.Value;
                }

                var logGroup = new LogGroup(GetLogEntry(startdata), GetLogEntry(enddata), duration);
                returnValue.Add(logGroup);
            }

            return returnValue;
        }

        private LogEntry GetLogEntry(LogData data)
        {
            if (data == null)
            {
                return null;
            }

            // Looks up the display type by matching the record's StatusCategory against the
            // contract's supported event type ids.
            var eventType = ((IEventLogServiceContract)eventLogContract).GetSupportedEventTypes().FirstOrDefault(x => x.Id == data.StatusCategory);
            return new LogEntry()
            {
                LogEvent = new LogEventType(eventType.Id, eventType.Name, new LogEventResourceImage(eventType.ImageContract.IconPath, eventType.ImageContract.AssemblyName, eventType.ImageContract.IsEventIconEmbeddedResource)),
                Timestamp = data.TimestampToDisplay,
                Ticks = data.Ticks,
                Event = data.Message,
                Details = data.Details
            };

        }

        /// <summary>
        /// Given the newest-first order, returns a copy of the start with EventStartedFlag cleared
        /// whenever the status says the event is not raised. Otherwise the first unended start of
        /// each MessageId returns null and stays ongoing, and later unended starts of that id get a
        /// copy. For example, with null status and two unended starts of id 5, the newer one gets
        /// null and the older one gets a copy.
        /// </summary>
        private LogData CreateOngoingEvents(ref List<int> gid, LogData item, StatusInfo status)
        {
            var alarmStatus = status;

            if (alarmStatus != null)
            {
                if (!NE107.Service.API.Model.StatusInfoExtensions.IsEventRaised(alarmStatus, item.MessageId))
                {
                    logger.Debug($"{typeof(LogData)} is ongoing event,item.Index={item.Index},category={item.StatusCategory}", Message.LogReaderName.Value,164, Message.LogReaderPath.Value);
                    return new LogData()
                    {
                        EventStartedFlag = false,
                        Index = item.Index,
                        Year = item.Year,
                        Month = item.Month,
                        Day = item.Day,
                        Hour = item.Hour,
                        Minute = item.Minute,
                        Second = item.Second,
                        HSecond = item.HSecond,
                        Message = item.Message,
                        MessageId = item.MessageId,
                        StatusCategory = item.StatusCategory
                    };
                }
            }

            // Removal here makes every later start with the same MessageId fall into the else
            // branch.
            if (gid.Contains(item.MessageId))
            {
                gid.Remove(item.MessageId);
            }
            else
            {
                logger.Debug($"{typeof(LogData)} is ongoing event,item.Index={item.Index},category={item.StatusCategory}", Message.LogReaderName.Value,191, Message.LogReaderPath.Value);
                return new LogData()
                {
                    EventStartedFlag = false,
                    Index = item.Index,
                    Year = item.Year,
                    Month = item.Month,
                    Day = item.Day,
                    Hour = item.Hour,
                    Minute = item.Minute,
                    Second = item.Second,
                    HSecond = item.HSecond,
                    Message = item.Message,
                    MessageId = item.MessageId,
                    StatusCategory = item.StatusCategory
                };
            }

            return null;
        }

        /// <summary>
        /// Splits the interval into whole years, then whole months, then the leftover days, hours,
        /// minutes and seconds, and writes only the parts that are not zero. Equal instants return
        /// the StartEndEqual text instead.
        /// </summary>
        private string GetDurationBetween(DateTime from, DateTime to)
        {
            var diff = DateTime.Compare(from, to);

            if (diff == 0)
            {
                return resources.StartEndEqual.Value;
            }

            // Starts from the calendar year difference and backs off one year if adding it to from
            // overshoots to.
            var yearDiff = to.Year - from.Year;

            int years = yearDiff;

            var SubStartDateFullYearsAdded = from.AddMonths(12 * years);

            if (SubStartDateFullYearsAdded > to)
            {
                years--;
                SubStartDateFullYearsAdded = from.AddMonths(12 * years);
            }

            var monthsAddedUptoEndDate = 0;

            // Steps month by month past to, then backs off one, leaving the largest month count
            // that still fits. For example, from the 15th at 10:00 to the 10th at 12:30 fourteen
            // months later, after a 28-day month: one year fits, stepping stops at 2 months and
            // backs off to 1, leaving 23 days, 2 hours and 30 minutes.
            while (SubStartDateFullYearsAdded <= to)
            {
                monthsAddedUptoEndDate = monthsAddedUptoEndDate + 1;
                SubStartDateFullYearsAdded = from.AddMonths((12 * years) + monthsAddedUptoEndDate);
            }

            monthsAddedUptoEndDate = monthsAddedUptoEndDate - 1;

            var startDateFullAdded = from.AddMonths(12 * years + monthsAddedUptoEndDate);

            // The remainder is always shorter than one month, so its Days, Hours, Minutes and
            // Seconds parts fill the smaller units.
            TimeSpan diffrence = to - startDateFullAdded;

            var months = monthsAddedUptoEndDate;

            var days = diffrence.Days;

            var hours = diffrence.Hours;

            var minutes = diffrence.Minutes;

            var seconds = diffrence.Seconds;

            var msecs = diffrence.Milliseconds;

            var returnValue = new StringBuilder();

            // Each number is followed by its localized unit text with no separator added here.
            if (years != 0)
            {
                returnValue.Append(years).Append(resources.Years.Value);
            }

            if (months != 0)
            {
                returnValue.Append(months).Append(resources.Months.Value);
            }

            if (days != 0)
            {
                returnValue.Append(days).Append(resources.Days.Value);
            }

            if (hours != 0)
            {
                returnValue.Append(hours).Append(resources.Hours.Value);
            }

            if (minutes != 0)
            {
                returnValue.Append(minutes).Append(resources.Minutes.Value);
            }

            if (seconds != 0)
            {
                returnValue.Append(seconds).Append(resources.Seconds.Value);
            }

            return returnValue.ToString();
        }
    }
}
