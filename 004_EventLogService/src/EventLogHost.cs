/*
 * Serves an event log held on a device: it registers a text resource for each log message id,
 * reads entries with an EventLogReader, and clears the log through a ClearEventLogOperation.
 * ReadLogGrouped builds on ReadLog by pairing each "started" entry with a later "cleared" entry of
 * the same message id. Where no clear is found, it asks the status service whether the event is
 * still raised. GetReportContentAsync turns those pairs into rows using GetFormattedEventDuration,
 * while GetSnapshotDataAsync lists the ungrouped entries. The id-to-text map built in the
 * constructor is passed to every reader.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using EventLogService.Contract.GDC;
using EventLogService.Contract.ServiceModel;
using EventLogService.Internationalization;
using EventLogService.Operations;
using LogLibrary;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Internationalization;
using HMI.Core.Utils;
using NE107.Lib.Utils;
using NE107.Service.Contract;
using Communication.Extensions;
using TextResources;
using TextResources.ResourceManager;
using EventLogService.Model;

namespace EventLogService
{
	internal class EventLogHost : Service<IEventLogContract>, IEventLogService
	{
		public EventLogHost(IContext context)
			: base(context)
		{
			_serviceManager = context.IoCContainer.Resolve<IServiceManager>();
			_deviceAccess = context.DeviceAccess;
			_textResourceManager = context.TextResourceManager;

			// Stays empty when the contract returns no message ids.
			_textResourceMap = new Dictionary<int, ITextResource>();
			var logMessageIds = Contract.GetLogMessageIds();
			if ((logMessageIds != null))
			{
				foreach (var logMessageId in logMessageIds)
				{
					// The lambda captures this local, so each resource looks up its own id.
					var messageId = logMessageId;
					// CurrentLanguage is read inside the lambda, so the text follows whatever
					// language is current when the resource is evaluated, not the one at
					// construction.
					DelegateTextResource savedTextResource = new DelegateTextResource(() => Contract.GetLogMessageById(messageId, _textResourceManager.CurrentLanguage));
					_textResourceMap[messageId] = savedTextResource;
					_textResourceManager.RegisterTextResource(savedTextResource, false);
				}
			}

			_translations = Context.TextResourceManager.Translations();
		}
		
		private readonly IDeviceAccess _deviceAccess;
		private readonly Dictionary<int, ITextResource> _textResourceMap;
		private readonly ITextResourceManager _textResourceManager;
		private readonly Translations _translations;
		private readonly IServiceManager _serviceManager;
		private List<(ILogEntry, ILogEntry)> _grpLogEntryList;

		/// <summary>
		/// Only the IEventLogService type needs the lock; any other type returns false.
		/// </summary>
		public override bool RequiresLock(Type type)
		{
			return type == typeof(IEventLogService);
		}

		public Task<OperationResult> ClearLog()
		{
			var operation = new EventLogService.Operations.ClearEventLogOperation(Id, Contract, _deviceAccess);
			return operation.ClearLogAsync();
		}

		public async Task<(OperationResult, IEnumerable<ILogEntry>)> ReadLog(CancellationToken cancellationToken, int logIndex = int.MaxValue)
		{
			// A new reader is built on each call and gets the message text map built in the
			// constructor; logIndex is passed through unchanged.
			var readLogOperation = new EventLogReader(Id, Contract, _deviceAccess, _textResourceMap, 2000, ActiveTransactionIds);
			var opRes = await readLogOperation.GetLogEntries(cancellationToken, logIndex);
			return (opRes.Item1, opRes.Item2);
		}

		public async Task<(OperationResult, IEnumerable<(ILogEntry, ILogEntry)>)> ReadLogGrouped(
			CancellationToken cancellationToken, int logIndex = int.MaxValue)
		{
            IEnumerable<ILogEntry> readLogEnum;

            (OperationResult, IEnumerable<ILogEntry>) readResult = await this.ReadLog(cancellationToken, logIndex);
            // On failure or cancel the caller still gets the original result, with an empty
            // sequence instead of null.
            if (readResult.Item1.IsFailedOrCanceled)
            {
                Logger.Debug("Operation canceled=" + (readResult.Item1.IsCancelled ? "true" : "false") + ". returning empty list.", "ReadLogGrouped", 078);
                return (readResult.Item1, Enumerable.Empty<(ILogEntry, ILogEntry)>());
            }

            readLogEnum = readResult.Item2;
            // Both lists are sorted newest first, so each scan below meets the newest candidates
            // before older ones.
            var logEntriesStart = readLogEnum.Where(x => x.EventStartedFlag).OrderByDescending(l => l.TimeStamp).ToList();
            var logEntriesClear = readLogEnum.Where(x => !x.EventStartedFlag).OrderByDescending(l => l.TimeStamp).ToList();
            var groupedLogEntries = new List<(ILogEntry, ILogEntry)>();

			foreach (var logEntryStart in logEntriesStart)
			{
                // Picks the first remaining clear with the same id, both timestamps present, and a
                // clear time not earlier than the start. Because clears are newest first, this is
                // the newest such clear. Example: for id 5, starts 10:00 and 12:00 and clears
                // 11:00 and 13:00 give the pairs 12:00–13:00 and then 10:00–11:00.
                ILogEntry logEntryEnd = logEntriesClear.FirstOrDefault(x => (x.MessageId == logEntryStart.MessageId) && (x.TimeStamp != null) && (logEntryStart.TimeStamp != null) && (x.TimeStamp.GetValueOrDefault() >= logEntryStart.TimeStamp.GetValueOrDefault()));
				if (logEntryEnd != null)
				{
					groupedLogEntries.Add((logEntryStart, logEntryEnd));
					// Removing the matched clear keeps one clear from closing two starts; what is
					// left afterwards becomes clear-only rows.
					logEntriesClear.Remove(logEntryEnd);
				}
				else
				{
					groupedLogEntries.Add((logEntryStart, null));
				}
			}

			_grpLogEntryList = groupedLogEntries.OrderByDescending(x => x.Item1.TimeStamp).ToList();
			var sortedLogEntries = groupedLogEntries.OrderByDescending(x => x.Item1.TimeStamp).ToArray();
			// Each distinct message id appears once here; GetItemFromGrpLogEntryList removes an id
			// the first time a still-raised unmatched start uses it.
			var grpIdLst = groupedLogEntries.Select(x => x.Item1.MessageId).Distinct().ToList();

			for (var i = 0; i < sortedLogEntries.Length; i++)
			{
				var logStartEntry = sortedLogEntries[i].Item1;
				var logEndEntry = sortedLogEntries[i].Item2;
				if (logEndEntry == null)
				{
					// The array holds value tuples, so assigning Item2 on the element changes the
					// stored pair in place; a null return leaves the event open.
					sortedLogEntries[i].Item2 = GetItemFromGrpLogEntryList(ref grpIdLst, i, logStartEntry);
				}
			}

			var resultLogEntries = sortedLogEntries.ToList();
			// Clears that matched no start are appended after all start groups as (null, clear).
			foreach (var logEntryClear in logEntriesClear)
			{
				resultLogEntries.Add(((ILogEntry)null, logEntryClear));
			}

			return (readResult.Item1, resultLogEntries);
		}


		/// <summary>
		/// Returns null (event treated as ongoing) when the status service is missing, or when the
		/// event is raised and this is the first unmatched start seen for its id. Otherwise it
		/// returns a made-up clear entry that copies the start's index, date and time fields,
		/// message and category. Example: with id 7 raised and unmatched starts at 09:00 and 08:00,
		/// the 09:00 start stays open and the 08:00 start gets a synthetic clear.
		/// </summary>
		private LogEntry GetItemFromGrpLogEntryList(ref List<int> grpIdLst, int i, ILogEntry logStartEntry)
		{
			var serviceReference = _serviceManager.Get<INE107StatusService>();
			try
			{
				if (serviceReference != null)
				{
					// The status category is widened to ulong for the status lookup.
					if (serviceReference.Service.StatusData.IsEventRaised((ulong)logStartEntry.StatusCategory, logStartEntry.MessageId) == true)
					{
						if (grpIdLst.Contains(logStartEntry.MessageId) == true)
						{
							grpIdLst.Remove(logStartEntry.MessageId);
						}
						else
						{
                            Logger.Debug("Event was occurred yet no count of messageId exist in ongoing event list.Id=" + logStartEntry.MessageId, "RT check", 159);
                            return new LogEntry(Logger)
                            {
                                EventStartedFlag = false,
                                Index = logStartEntry.Index,
                                Year = logStartEntry.Year,
                                Month = logStartEntry.Month,
                                Day = logStartEntry.Day,
                                Hour = logStartEntry.Hour,
                                Minute = logStartEntry.Minute,
                                Second = logStartEntry.Second,
                                HSecond = logStartEntry.HSecond,
                                Message = logStartEntry.Message,
                                MessageId = logStartEntry.MessageId,
                                StatusCategory = logStartEntry.StatusCategory,
                            };
						}
					}
					else
					{
                        Logger.Debug("Event was no occurred yet.Id=" + logStartEntry.MessageId, "RT check", 132);
                        return new LogEntry(Logger)
                        {
							EventStartedFlag = false,
							Index = logStartEntry.Index,
							Year = logStartEntry.Year,
							Month = logStartEntry.Month,
							Day = logStartEntry.Day,
							Hour = logStartEntry.Hour,
							Minute = logStartEntry.Minute,
							Second = logStartEntry.Second,
							HSecond = logStartEntry.HSecond,
							Message = logStartEntry.Message,
							MessageId = logStartEntry.MessageId,
							StatusCategory = logStartEntry.StatusCategory,
						};
					}
				}
			}
			finally
			{
				// The service reference is disposed on every path, including the early returns
				// above.
				if ((serviceReference != null))
				{
					((IDisposable)serviceReference).Dispose();
				}
			}

			return null;
		}

		/// <summary>
		/// Splits the interval into calendar years and months, then days, hours, minutes and
		/// seconds, skipping zero parts. Milliseconds are left out, so a nonzero interval under one
		/// second gives an empty string. Example: 2020-01-31 10:00 to 2021-03-01 12:30 gives 1
		/// year, 1 month (AddMonths clamps to 2021-02-28 10:00), 1 day, 2 hours and 30 minutes.
		/// </summary>
		public string GetFormattedEventDuration(DateTime startTime, DateTime endTime)
		{
			int years, months = default(int), days, hours, minutes, seconds, milliseconds;
			if (DateTime.Compare(startTime, endTime) == 0)
			{
				return _translations.EventLog_StartEndEqual.Value;
			}

			years = endTime.Year - startTime.Year;
			var dateTime = startTime.AddMonths(12 * years);
			// The plain year difference can overshoot, e.g. 2020-12 to 2021-01 gives 1, so it
			// steps back one year.
			if (dateTime > endTime)
			{
				years--;
				dateTime = startTime.AddMonths(12 * years);
			}

			months = 0;
			// Counts forward until the month step passes endTime, so the count ends one past the
			// last fitting month and is reduced below.
			while (dateTime <= endTime)
			{
				months++;
				dateTime = startTime.AddMonths(12 * years + months);
			}

			months--;

			// Moves startTime to the last whole-month point so the TimeSpan holds only the
			// remainder of under a month.
			startTime = startTime.AddMonths(12 * years + months);
			var duration = endTime - startTime;

			days = duration.Days;
			hours = duration.Hours;
			minutes = duration.Minutes;
			seconds = duration.Seconds;
			milliseconds = duration.Milliseconds;

			var duartionString = new StringBuilder();

			if (years != 0)
			{
				duartionString.Append(years).Append(_translations.EventLog_Years.Value);
			}

			if (months != 0)
			{
				duartionString.Append(months).Append(_translations.EventLog_Months.Value);
			}

			if (days != 0)
			{
				duartionString.Append(days).Append(_translations.EventLog_Days.Value);
			}

			if (hours != 0)
			{
				duartionString.Append(hours).Append(_translations.EventLog_Hours.Value);
			}
			
			if (minutes != 0)
			{
				duartionString.Append(minutes).Append(_translations.EventLog_Minutes.Value);
			}

			if (seconds != 0)
			{
				duartionString.Append(seconds).Append(_translations.EventLog_Seconds.Value);
			}

			return duartionString.ToString();
		}

		public async Task<(OperationResult, bool)> CanClearEvents()
		{
			var requestStatus = RequestStatus.Success;

			var args = Contract.DependenciesArguments;
			// The dependency read is skipped when there are no dependency arguments, and the
			// status stays Success.
			if ((args != null) && (args.Count() > 0))
			{
				// read dependencies
				requestStatus = await DeviceCommunication.ReadAsync(Contract.DependenciesArguments, 0, Id, ActiveTransactionIds);
				if ((requestStatus != RequestStatus.Success))
				{
					Logger.Error("Dependensies read failure.", null, "CanClearEvents", 248);
					// On a failed read the failed result is returned with true as the second
					// value, without asking the contract.
					return (new OperationResult(requestStatus), true);
				}
			}

			return (new OperationResult(requestStatus), Contract.CanClearEvents());
		}

        #region ISnapshotService implementation

        public override ITextResource SnapshotName
        {
            get { return _translations.ServiceName; }
        }

        public override async Task<(bool, IEnumerable<IEnumerable<string>>)> GetSnapshotDataAsync(CancellationToken cancellationToken)
        {
            var rows = new List<IEnumerable<string>>();
            // The header row holds fixed keys, not translated text.
            rows.Add(new string[] { "EventColumnHeader", "EventTimeColumnHeader", "EventStatusColumnHeader", "EventMessageColumnHeader" });

            var opResult = await ReadLog(cancellationToken);
            if (opResult.Item1.IsSuccess)
            {
                // Rows are newest first, re-sorted here even though ReadLog's order is not relied
                // on.
                IEnumerable<ILogEntry> logEntries = opResult.Item2.
                    OrderByDescending(x => x.TimeStamp);
                foreach (var item in logEntries)
                {
                    try
                    {
                        // Status category as two lowercase hex digits, time in 12-hour form with
                        // AM/PM, and Reg or Clr from the start flag.
                        rows.Add(new string[]
                            {
                            item.StatusCategory.ToString("x2"),
                            item.TimeStamp?.ToString("yyyy-MM-dd hh:mm:ss tt"),
                            (item.EventStartedFlag ? "Reg" : "Clr"),
                            item.Message.Value,
                            });
                    }
                    catch
                    {
                        // An entry that throws while building its row is logged and left out; the
                        // rest of the rows still go in.
                        this.Logger.Error(String.Format("Snapshot entry failure; index= {0}, sc= {1}", item.Index, item.StatusCategory), null, "GetSnapshotDataAsync", 289);
                    }
                }

                return (true, rows);
            }
            else
            {
                // On any read failure no rows are returned, not even the header.
                return (false, null);
            }
        }

        public override ITextResource ReportContentProviderName
        {
            get { return _translations.ServiceName; }
        }

        public override async Task<(bool, ReportContentProviderData)> GetReportContentAsync()
        {
            var isReported = false;
            ReportContentProviderData reportContentProviderData = null;

            reportContentProviderData = new ReportContentProviderData();

            reportContentProviderData.Header = new List<String>() { _translations.EventColumn.Value, _translations.TimeOccuredColumn.Value,
                _translations.TimeClearColumn.Value, _translations.DurationColumn.Value, _translations.MessageColumn.Value };

            var coreServicesTexts = Context.TextResourceManager.HMICoreServicesTexts();
            // This token source is never cancelled, so the grouped read runs to completion or
            // failure.
            var cts = new CancellationTokenSource();

            var opResult = await ReadLogGrouped(cts.Token);
            if (opResult.Item1.IsSuccess == true)
            {
                reportContentProviderData.Rows = new List<List<string>>();

                IEnumerable<(ILogEntry, ILogEntry)> groupedLogEntries = opResult.Item2;
                foreach (var logGroup in groupedLogEntries)
                {
                    try
                    {

                        // Every group has at least one non-null side, so the category comes from
                        // the start when present, or else from the clear.
                        int sc = ((logGroup.Item1 != null)) ? logGroup.Item1.StatusCategory : logGroup.Item2.StatusCategory;
                        reportContentProviderData.Rows.Add(new List<string>()
                        {
                            NE107Utils.GetTextForStatus((NE107DeviceStatus)(byte)sc, Context.TextResourceManager, Logger)?.Value,
                            ((logGroup.Item1 != null)) ? logGroup.Item1.TimeStamp?.ToString("yyyy-MM-dd hh:mm:ss tt") : "",
                            ((logGroup.Item2 != null)) ? logGroup.Item2.TimeStamp?.ToString("yyyy-MM-dd hh:mm:ss tt") : "",
                            ((logGroup.Item1 != null))
                                ? (((logGroup.Item2 != null))
                                    ? GetFormattedEventDuration(logGroup.Item1.TimeStamp.Value, logGroup.Item2.TimeStamp.Value)
                                    : _translations.OnGoing.Value)
                                : "",
                            ((logGroup.Item1 != null)) ? logGroup.Item1.Message?.Value : logGroup.Item2.Message?.Value
                        });
                    }
                    catch (Exception e)
                    {
                        // Index and category in the log come from the start side only and print as
                        // empty for clear-only rows.
                        this.Logger.Error(String.Format("StateChangeMsgReporter report; index= {0}, sc= {1}, error= {2}", (logGroup.Item1 != null ? logGroup.Item1.Index : (int?)null), (logGroup.Item1 != null ? logGroup.Item1.StatusCategory : (int?)null), e.Message), null, "GetReportContentAsync", 331);
                    }                        
                }

                isReported = true;
            }
            else
            {
                // A failed read reports false with no data object, not an empty table.
                isReported = false;
                reportContentProviderData = null;
            }

            return (isReported, reportContentProviderData);
        }


        #endregion
    }
}
