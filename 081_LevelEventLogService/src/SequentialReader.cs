/*
 * Reads event log entries page by page through an EventLogOperations helper and turns them into
 * start/end log groups for display. The first ReadMore fetches the newest entries and later calls
 * fetch the next page. Each batch is appended to logsReadSoFar, and every call rebuilds the whole
 * group list from everything read so far. Starts are paired with a later end that has the same
 * text code, singles form groups with themselves, and unpaired ends form groups without a start.
 * The outcome sets HasMoreToRead and AllLogsReadSoFar on the base reader.
 */
namespace Level.EventLog.Service
{
    using Contract;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services;
    using Operations;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using global::EventLog.Service;
    using global::EventLog.Service.API;
    using global::EventLog.Service.Contract.Common;
    using global::EventLog.Service.Internationalization;
    using global::EventLog.Service.Model;
    using LogLibrary;
    using HMI.Core.Utils;
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Make sure only event logs is read consecutively
    /// sequentially
    /// </summary>
    public class SequentialReader : BaseLogReader
    {
        /// <summary>
        /// The "as" cast yields null when the base contract is not an
        /// ILevelEventLogServiceContract, and it is evaluated again on every access.
        /// </summary>
        private ILevelEventLogServiceContract GetContract => eventLogContract as ILevelEventLogServiceContract;

        /// <summary>
        /// Number of events requested on each read
        /// </summary>
        private int eventsPerRead = 40;

        /// <summary>
        /// Flag to decide if reader should start reading from the latest logs
        /// </summary>
        private bool isInitialLoad = true;

        /// <summary>
        /// All logs read so far
        /// </summary>
        private List<LogData> logsReadSoFar = new List<LogData>();

        /// <summary>
        /// Holds the paging position between calls; it is built once, from the reader id, contract,
        /// device access and the base class's activeTransactionIds.
        /// </summary>
        private EventLogOperations internal_LogReader;

        private const int pageOneCount = 5;

        public SequentialReader(
            ILevelEventLogServiceContract contract,
            IDeviceAccess deviceAccess,
            string id,
            ObservableCollection<Guid> guids,
            ITextResourceManager textResourceManager,
            IServiceManager servManager,
            EventLogServiceTexts resources,
            ILogger logger)
            : base(contract, deviceAccess, id, guids, textResourceManager, servManager, resources, logger)
        {
            isInitialLoad = true;
            // The private ReadMore calls this helper with no null check, so it must exist before
            // the first read.
            InitializeInternalReader();
        }

        private void InitializeInternalReader()
        {
            internal_LogReader = new EventLogOperations(
                id,
                GetContract,
                deviceAccess,
                activeTransactionIds);
        }

        public override async Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken)
        {
            // The private overload clears isInitialLoad before reading, so only the first read
            // uses GetLastEntriesAsync unless that read fails.
            var result = await ReadMore(isInitialLoad, cancellationToken, eventsPerRead);

            if (result.status.IsFailedOrCanceled == true)
            {
                // A failed read keeps the logs read so far; only an empty log ends the reading.
                HasMoreToRead = HasMoreToRead && result.status.ExtendedStatus != EventLogStatus.NoLogs;
                return result.status;
            }

            // On success AllLogsReadSoFar is replaced by the full rebuilt list rather than
            // appended to, because the groups are rebuilt from all logs read so far.
            HasMoreToRead = !result.hasReadAllLogsSoFar;
            AllLogsReadSoFar = result.logGroups;

            return result.status;
        }

        private async Task<(OperationResult<EventLogStatus> status, IEnumerable<ILogGroup> logGroups, bool hasReadAllLogsSoFar)> ReadMore(
            bool initialLoad,
            CancellationToken cancellationToken = default(CancellationToken),
            int eventsToLoad = int.MaxValue)
        {
            var groupsToReturn = new List<ILogGroup>();

            if (initialLoad == true)
            {
                // next read should return case other than initial load
                isInitialLoad = false;
            }

            OperationResult<EventLogStatus> readStatus;
            IEnumerable<LogData> logBatches;
            bool hasAllLogsBeenReadSoFar;

            if (initialLoad == true)
            {
                (readStatus, logBatches, hasAllLogsBeenReadSoFar) = await internal_LogReader.GetLastEntriesAsync(cancellationToken, eventsToLoad);
            }
            else
            {
                (readStatus, logBatches, hasAllLogsBeenReadSoFar) = await internal_LogReader.GetEntriesAsync(cancellationToken, eventsToLoad);
            }

            if (readStatus.IsFailedOrCanceled == true)
            {
                logger.Debug($"Oplog read failure ({(readStatus.IsCancelled ? "cancelled" : "read failed")}) - app logs where not read.", nameof(SequentialReader), 76, "D:\\SB_Builder\\GAL_Versions\\CustomerOrders\\test-windows-msvc140-x64-template_master_level450iACustomer_hmi-aci_eventlog_service_level_450_customer_as02_1_ob_1_as02d05\\Source\\OperatingPower\\Services\\SoftwareServices\\EventLogService\\Level.EventLog.Service\\Level.EventLog.Service\\SequentialReader.cs");
                // A failed first read is tried again as a first read, from the newest entry.
                isInitialLoad = initialLoad;
                // The empty groups and true flag are ignored by the public ReadMore on failure, so
                // the previously published groups stay visible.
                return (status: readStatus, logGroups: Enumerable.Empty<ILogGroup>(), hasReadAllLogsSoFar: true);
            }

            logsReadSoFar.AddRange(logBatches);

            // logsReadSoFar holds every entry read so far, so each call rebuilds all groups from
            // scratch; descending Index puts newest entries first.
            var singles = logsReadSoFar.Where(data => data.GetEventType() == EventType.Single).OrderByDescending(x => x.Index).ToList();
            var starts = logsReadSoFar.Where(data => data.GetEventType() == EventType.Start).OrderByDescending(x => x.Index).ToList();
            var orderedEnds = logsReadSoFar.Where(data => data.GetEventType() == EventType.End).OrderByDescending(x => x.Index).ToList();

            var logBundles = new List<(LogData start, LogData end)>();
            foreach (LogData start in starts)
            {
                // An end matches when it has the same text code, a higher Index and a
                // SecondsSinceEventStarted no lower than the start's. Because the ends are ordered
                // by descending Index, FirstOrDefault takes the matching end with the highest
                // Index.
                var matchingEndStartData = orderedEnds.FirstOrDefault(data =>
                {
                    var endLogTextId = data.GetTextCodeId();
                    var startLogTextId = start.GetTextCodeId();

                    return ((startLogTextId == endLogTextId) && (data.Index > start.Index) && (data.SecondsSinceEventStarted >= start.SecondsSinceEventStarted));
                });

                logBundles.Add((start, matchingEndStartData));

                if (matchingEndStartData != null)
                {
                    // Removing the matched end stops it from being paired with a second start, and
                    // whatever is left afterwards is the set of orphaned ends.
                    orderedEnds.Remove(matchingEndStartData);
                }
            }

            foreach (LogData single in singles)
            {
                // A single uses the same entry as start and end, so ToDurationText gets equal
                // timestamps and returns an empty duration.
                logBundles.Add((single, single));
            }

            // add orphaned ends to process
            foreach (LogData end in orderedEnds)
            {
                logBundles.Add(((LogData)null, end));
            }

            // Orphaned ends have no start, so they are placed by their end Index. The loop below
            // therefore walks every group from newest to oldest.
            var orderedBundles = logBundles.OrderByDescending(x => (x.start == null ? x.end.Index : x.start.Index)).ToArray();

            // These values hold the end entry of the most recent device start-up group already
            // visited, which is newer than the current one. A default pairStart means no such
            // group has been seen yet.
            DateTime pairStart = default(DateTime);
            int pairIndex = default(int);
            long pairCode = default(long);
            string pairContext = string.Empty;

            for (var index_logBundle = 0; index_logBundle < orderedBundles.Count(); index_logBundle++)
            {
                bool logPropertiesCleared = false;
                LogData startPoint = orderedBundles[index_logBundle].start;
                LogData endPoint = orderedBundles[index_logBundle].end;

                // Example: a start-up group at Index 20 with an end at Index 21 stores that end.
                // The next, older start at Index 15 with no end then gets a synthetic end built
                // from Index 21, and its duration runs up to that timestamp.
                if (endPoint == null && pairStart != default(DateTime))
                {
                    // ongoing event interrupted by a later device start up
                    endPoint = new LogData(pairIndex, pairCode, pairStart, pairContext, 0);
                    logPropertiesCleared = true;
                }

                string duration;
                if (startPoint != null)
                {
                    // With a start, a missing end shows the Ongoing text and an existing end shows
                    // the formatted span. An orphaned end gets a fixed resource message instead.
                    duration = endPoint == null ? resources.Ongoing.Value : ToDurationText(startPoint.Timestamp, endPoint.Timestamp);
                }
                else
                {
                    duration = ResourceStrings.GetMessage(21608);
                }

                var logGroup = new LogGroup(
                    ToConvertedLogEntry(startPoint, true, logPropertiesCleared),
                    ToConvertedLogEntry(endPoint, false, logPropertiesCleared),
                    duration);

                groupsToReturn.Add(logGroup);

                // Only start-up groups that have an end update the stored values, and each older
                // one overwrites them.
                if (logGroup.StartLogEntry != null && logGroup.StartLogEntry.IsDeviceStartUpEvent && endPoint != null)
                {
                    pairStart = endPoint.Timestamp;
                    pairIndex = endPoint.Index;
                    pairCode = endPoint.Code;
                    pairContext = endPoint.Context;
                }
            }

            // Success always reports EventLogStatus.None and passes the helper's "all read" flag
            // through unchanged.
            return (OperationResult.Success(EventLogStatus.None), groupsToReturn, hasAllLogsBeenReadSoFar);
        }

        /// <summary>
        /// Returns null for a null entry or for a status category that the contract does not list,
        /// so a LogGroup can hold a null start or end. When logPropertiesCleared is set, Details
        /// shows ClearedByPowerOn instead of the contract's details, and a text code of 5 sets
        /// IsDeviceStartUpEvent.
        /// </summary>
        private LogEntry ToConvertedLogEntry(LogData log, bool isStart, bool logPropertiesCleared = false)
        {
            if (log == null)
            {
                return null;
            }

            long eventTypeId = log.GetStatusCategory();
            IEventTypeContract eventLogType = GetContract.GetSupportedEventTypes().FirstOrDefault(data => data.Id == eventTypeId);

            if (eventLogType == null)
            {
                logger.Error($"An event with id {eventTypeId} is not supported.", null, "E:\\Source\\OperatingPower\\Services\\SoftwareServices\\EventLogService\\Level.EventLog.Service\\Level.EventLog.Service\\SequentialReader.cs", 157);
                return null;
            }

            return new LogEntry()
            {
                LogEvent = new LogEventType(eventLogType.Id, eventLogType.Name, new LogEventResourceImage(eventLogType.ImageContract.IconPath, eventLogType.ImageContract.AssemblyName, eventLogType.ImageContract.IsEventIconEmbeddedResource)),
                Timestamp = log.Timestamp.ToString("yyyy-MM-ddTHH:mm:ss"),
                Ticks = log.Timestamp.Ticks,
                Event = ToTextResource(GetContract.GetInformationLogMessageByCode(Convert.ToInt32(log.GetTextCodeId()), textResourceManager.CurrentLanguage) ?? ""),
                Details = logPropertiesCleared == true ? resources.ClearedByPowerOn : ToTextResource(GetContract.GetInformationLogDetailsByCode(Convert.ToInt32(log.GetTextCodeId()), textResourceManager.CurrentLanguage)),
                Context = log.Context,
                IsDeviceStartUpEvent = Convert.ToInt32(log.GetTextCodeId()) == 5,
            };
        }

        /// <summary>
        /// Returns "" when the ticks are equal or when the two times agree on second, minute, hour
        /// and day of month. Otherwise it appends each non-zero unit followed by its resource
        /// suffix, with no separators between units.
        /// </summary>
        private string ToDurationText(DateTime dt1, DateTime dt2)
        {
            if (dt1.Ticks == dt2.Ticks)
            {
                return "";
            }

            if (dt1.Second == dt2.Second &&
            dt1.Minute == dt2.Minute &&
            dt1.Hour == dt2.Hour &&
            dt1.Day == dt2.Day)
            {
                return "";
            }

            var returnval = new StringBuilder();

            // Days, hours and minutes come from the TimeSpan, while seconds come from the
            // clock-second difference wrapped into 0..59. Example: 10:00:50 to 10:02:10 gives a
            // span of 1m20s, so minutes is 1 and seconds is 10-50=-40, which wraps to 20, giving
            // "1"+Minutes+"20"+Seconds.
            var timespan = dt2.Subtract(dt1);
            var days = timespan.Days;
            var hours = timespan.Hours;
            var minutes = timespan.Minutes;
            var seconds = dt2.Second - dt1.Second;

            var wrappedSeconds = seconds < 0 ? 60 + seconds : seconds;

            if (days > 0)
                returnval.Append(days).Append(resources.Days.Value ?? "");

            if (hours > 0)
                returnval.Append(hours).Append(resources.Hours.Value ?? "");

            if (minutes > 0)
                returnval.Append(minutes).Append(resources.Minutes.Value ?? "");

            if (wrappedSeconds > 0)
                returnval.Append(wrappedSeconds).Append(resources.Seconds.Value ?? "");

            // If every unit is zero, for example a span under one second that crosses a second
            // boundary backwards, nothing is appended and the result is "".
            return string.IsNullOrEmpty(returnval.ToString()) ? "" : returnval.ToString();
        }

        /// <summary>
        /// Wraps a fixed string in a registered text resource. Event and Details can end up null,
        /// because a missing message is turned into "" and then into null here.
        /// </summary>
        private ITextResource ToTextResource(string value)
        {
            // no point to register empty text not to do resource managed bindings as it is not possible to register empty resource
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            // The getter always returns the captured string, so the resource shows the text
            // fetched at conversion time.
            ITextResource tempTextResource = new DelegateTextResource(new DelegateTextResourceGetter<string>(delegate { return value; }));

            textResourceManager.RegisterTextResource<ITextResource>(tempTextResource, false);

            return tempTextResource;
        }
    }
}
