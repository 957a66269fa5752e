/*
 * Reads an Optiwave device's event log in batches, decodes the entries, pairs each active (start)
 * entry with a matching inactive (end) entry, and publishes the resulting log groups with
 * durations. ReadMore repeats device reads until a read stops returning Success, then passes every
 * decoded entry to CreateLogGroups. CreateLogGroups calls CreateLogEntry, which uses the catalog
 * records parsed in the constructor and the supplied event text table to resolve texts. One
 * ReadMore call reads the whole log: it stores the groups in AllLogsReadSoFar and clears
 * HasMoreToRead.
 */
namespace Level.EventLog.Service.DeviceSpecific
{
	using System;
	using System.Runtime;
	using System.Runtime.CompilerServices;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using global::EventLog.Service;
	using global::EventLog.Service.API;
	using global::EventLog.Service.Contract.Common;
	using global::EventLog.Service.Internationalization;
	using global::EventLog.Service.Model;
	using HMI.Core;
	using HMI.Core.DeviceAccess;
	using HMI.Core.Services;
	using HMI.Core.Utils;
	using Level.EventLog.Service.Contract.DeviceSpecific;
	using LogLibrary;

	internal class OptiwaveLogReader : BaseLogReader
	{
		/// <summary>
		/// Value written to ReadMode before the first read request.
		/// </summary>
		private const int ReadModeFirst = 0;

		/// <summary>
		/// Value written to ReadMode before every read after the first successful one.
		/// </summary>
		private const int ReadModeNext = 1;

		/// <summary>
		/// Parsed once in the constructor; each record's Number is matched against an entry's
		/// EventID.
		/// </summary>
		private IEnumerable<ConfigRecord> catalogEntries;

		/// <summary>
		/// Keyed by a catalog record's Channel and Index; holds the event text and the details
		/// text.
		/// </summary>
		private Dictionary<(int opwvEventId, int allenBradCode), (TextResources.ITextResource eventTxt, TextResources.ITextResource detailsTxt)> eventTexts;

		public IOptiwaveEventLogServiceContract ServiceContract
		{
			get
			{
				return this.eventLogContract as IOptiwaveEventLogServiceContract;
			}
		}

		public OptiwaveLogReader(IOptiwaveEventLogServiceContract contract, IDeviceAccess deviceAccess, string id, ObservableCollection<Guid> activeTransactionIds, TextResources.ITextResourceManager textResourceManager, Dictionary<(int, int), (TextResources.ITextResource, TextResources.ITextResource)> eventTexts, IServiceManager serviceManager, EventLogServiceTexts texts, ILogger logger) : base(contract, deviceAccess, id, activeTransactionIds, textResourceManager, serviceManager, texts, logger)
		{
			this.eventTexts = eventTexts;
			this.catalogEntries = DeviceConfigParser.ParseRecords(this.ServiceContract.LoggerCatalogStream);
		}

		public override async Task<OperationResult<EventLogStatus>> ReadMore(CancellationToken cancellationToken)
		{
			List<OptiwaveLogData> logData = new List<OptiwaveLogData>();
			int readMode = ReadModeFirst;
			RequestStatus requestStatus;
			do
			{
				// The mode is set before each read so that only the opening request uses the first
				// mode.
				this.ServiceContract.StatusEventLog.ReadMode.Value = readMode;
				requestStatus = await this.deviceAccess.DeviceCommunication.ReadAsync(new List<IArgument>
				{
					((OptiwaveEventLogContract)this.ServiceContract.StatusEventLog).FiveEventLogEntries
				}, -1, this.id, this.activeTransactionIds, false);
				// Cancellation is checked only after the awaited read returns, so a pending read
				// is not interrupted.
				if (cancellationToken.IsCancellationRequested)
				{
					return OperationResult.Canceled<EventLogStatus>(EventLogStatus.CommunicationError);
				}
				// A failure is only logged, but because the loop continues only on Success it
				// still ends reading, and the entries gathered so far are grouped.
				if (requestStatus == RequestStatus.Failure)
				{
					this.logger.Info(EventLogServiceTexts.StatusFileSelected, EventLogServiceTexts.AddContextToLog, 61);
				}
				else if (requestStatus == RequestStatus.Cancelled)
				{
					this.logger.Debug(EventLogServiceTexts.StatusFileEmpty, EventLogServiceTexts.AddContextToLog, 64, EventLogServiceTexts.StatusFileStatus);
					return OperationResult.Canceled<EventLogStatus>(EventLogStatus.CommunicationError);
				}
				else
				{
					// Each successful read appends its decoded entries, and the mode switches to
					// next after the first success.
					logData.AddRange(ReaderUtils.DecodeLogEntries(((OptiwaveEventLogContract)this.ServiceContract.StatusEventLog).FiveEventLogEntries.Value));
					if (readMode == ReadModeFirst)
					{
						readMode = ReadModeNext;
					}
				}
			}
			while (requestStatus == RequestStatus.Success);
			IEnumerable<ILogGroup> allLogsReadSoFar = this.CreateLogGroups(logData);
			// Everything is read in one call, so no further ReadMore is needed.
			this.HasMoreToRead = false;
			OperationResult<EventLogStatus> operationResult = OperationResult.Success<EventLogStatus>(EventLogStatus.None);
			this.AllLogsReadSoFar = allLogsReadSoFar;
			return operationResult;
		}

		private IEnumerable<ILogGroup> CreateLogGroups(List<OptiwaveLogData> logData)
		{
			IList<ILogGroup> logGroups = new List<ILogGroup>();
			// Splits entries into starts and ends, each ordered newest first by timestamp.
			List<OptiwaveLogData> activeLogs = logData.Where((OptiwaveLogData l) => l.IsActive).OrderByDescending((OptiwaveLogData l) => l.Timestamp).ToList<OptiwaveLogData>();
			List<OptiwaveLogData> inactiveLogs = logData.Where((OptiwaveLogData e) => !e.IsActive).OrderByDescending((OptiwaveLogData e) => e.Timestamp).ToList<OptiwaveLogData>();
			List<(OptiwaveLogData, OptiwaveLogData)> eventPairs = new List<(OptiwaveLogData, OptiwaveLogData)>();
			foreach (OptiwaveLogData entry in activeLogs)
			{
				// Because inactiveLogs is newest first, a start gets the newest end with the same
				// EventID at or after it. For example, starts at 200 and 100 with ends at 300 and
				// 150 pair as 200 with 300 and 100 with 150.
				OptiwaveLogData next = inactiveLogs.FirstOrDefault((OptiwaveLogData h) => h.EventID == entry.EventID && h.Timestamp >= entry.Timestamp);
				eventPairs.Add((entry, next));
				if (next != null)
				{
					// Removing the matched end stops it from also closing an older start.
					inactiveLogs.Remove(next);
				}
			}
			(OptiwaveLogData, OptiwaveLogData)[] orderedPairs = eventPairs.OrderByDescending(((OptiwaveLogData, OptiwaveLogData) l) => l.Item1.Timestamp).ToArray();
			for (int i = 0; i < orderedPairs.Length; i++)
			{
				OptiwaveLogData start = orderedPairs[i].Item1;
				OptiwaveLogData end = orderedPairs[i].Item2;
				// With no end the duration reads as ongoing. Otherwise it is the difference in
				// seconds, for example a start at 100 and an end at 250 give a formatted 150
				// seconds.
				string duration = (ReferenceEquals(start, null)) ? "0" : (((ReferenceEquals(end, null)) ? resources.Ongoing.Value : base.GetFormattedTimeSpan(TimeSpan.FromSeconds(TimeSpan.FromSeconds((double)end.Timestamp).TotalSeconds - TimeSpan.FromSeconds((double)start.Timestamp).TotalSeconds), true)));
				logGroups.Add(new LogGroup(this.CreateLogEntry(start), this.CreateLogEntry(end), duration));
			}
			// Ends left without a start become groups with no start and a duration of "0", added
			// after all paired groups.
			foreach (OptiwaveLogData optiwaveLogData in inactiveLogs)
			{
				logGroups.Add(new LogGroup(null, this.CreateLogEntry(optiwaveLogData), "0"));
			}
			return logGroups;
		}

		private LogEntry CreateLogEntry(OptiwaveLogData logData)
		{
			// A null end yields a null entry, so a group can have no end.
			if (logData == null)
			{
				return null;
			}
			ConfigRecord catalogEntry = this.catalogEntries.FirstOrDefault((ConfigRecord e) => e.Number == (long)((ulong)logData.EventID));
			IEventTypeContract eventTypeContract = ((IEventLogServiceContract)this.ServiceContract).GetSupportedEventTypes().FirstOrDefault((IEventTypeContract e) => e.Id == (long)((ulong)logData.NamurLevel));
			(TextResources.ITextResource, TextResources.ITextResource) result = default;
			// With no catalog record or no text for its channel and index, both texts show the raw
			// event ID. The warning then receives null channel and index if the record was
			// missing.
			if (catalogEntry == null || !this.eventTexts.TryGetValue((catalogEntry.Channel, catalogEntry.Index), out result))
			{
				result.Item1 = new TextResources.ResourceManager.DelegateTextResource(new TextResources.ResourceManager.DelegateTextResourceGetter<string>(() => logData.EventID.ToString()));
				result.Item2 = new TextResources.ResourceManager.DelegateTextResource(new TextResources.ResourceManager.DelegateTextResourceGetter<string>(() => logData.EventID.ToString()));
				this.logger.Warn(string.Format(EventLogServiceTexts.UnknownLoggedEventNotificationMsg, catalogEntry?.Channel, catalogEntry?.Index), EventLogServiceTexts.AddContextToLog, 135);
			}
			// The timestamp is taken as seconds. For example, 90 gives 900,000,000 ticks.
			TimeSpan fromSeconds = TimeSpan.FromSeconds((double)logData.Timestamp);
			return new LogEntry
			{
				LogEvent = new LogEventType(eventTypeContract.Id, eventTypeContract.Name, new LogEventResourceImage(eventTypeContract.ImageContract.IconPath, eventTypeContract.ImageContract.AssemblyName, eventTypeContract.ImageContract.IsEventIconEmbeddedResource)),
				Timestamp = base.GetFormattedTimeSpan(fromSeconds, false),
				Ticks = fromSeconds.Ticks,
				Event = result.Item1,
				Details = result.Item2
			};
		}
	}
}
