/*
 * Polls device measurement values on a periodic loop, narrows them to the ones consumers need,
 * reads those, gathers chart data from the active chart data providers and publishes everything in
 * one MeasurementsAvailableEvent. The constructor builds one tracker per measurement and totalizer
 * contract and creates the Player, Recorder and RecordingLoader around a recordings folder under
 * the app data path. Consumers register measurement ids per consumer id; those sets, together with
 * measurement visibility, decide which ids count as active and, when the cyclic telegram is
 * enabled, which cyclic-data arguments are switched on or off on the device. DoWork must configure
 * the cyclic telegram before the loop starts, because every later read decision depends on its
 * result. Snapshot and report output are built separately from freshly created trackers that are
 * read directly from the device.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DeviceMetaInfo;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using static HMI.Core.Services.CriticalArguments;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using Comunication.Utils;
using Level.ImportExport;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.ServiceModel;
using MeasurementValuesService.Internationalization;
using MeasurementValuesService.Model;
using TextResources;

namespace MeasurementValuesService
{
	/// <summary>
	/// Implementation of <seealso cref="IMeasurementValuesService" />.
	/// </summary>
	internal class MeasurementValuesCyclicService : CyclicService<IMeasurementValuesServiceContract>, IMeasurementValuesService
	{
		#region Private fields

		/// <summary>
		/// Combined with the app data path to give the recordings folder, which the constructor
		/// creates if it does not exist.
		/// </summary>
		private const string V6_METADATA_FOLDER_NAME = "Recordings";
		/// <summary>
		/// Written to CyclicTelegramInterval in ConfigureCyclicTelegramAsync before the cyclic
		/// telegram is treated as enabled.
		/// </summary>
		private const int CYCLIC_TELEGRAM_INTERVAL_IN_MS = 1000;
		/// <summary>
		/// Values written to a measurement's CyclicData argument by
		/// ReRegisterOrInvalidateCyclicDataAsync to switch its cyclic transfer on or off.
		/// </summary>
		private const int CYCLIC_DATA_ON = 1;
		private const int CYCLIC_DATA_OFF = 0;
		/// <summary>
		/// Taken only around the active-id filter in UpdateValuesAsync.
		/// </summary>
		private readonly object _measurementsVisibilityChangedLocker = new object();
		private readonly IServiceManager _serviceManager;
		/// <summary>
		/// ActivateMeasurements merges into or replaces an entry and DeactivateMeasurements removes
		/// ids from it. GetMeasurementIds unions all values case-insensitively, but the consumer-id
		/// keys themselves use the default, case-sensitive comparer.
		/// </summary>
		private readonly Dictionary<string, IEnumerable<string>> _sourceMeasurementIdsPerConsumerId = new Dictionary<string, IEnumerable<string>>(); // Key: consumerId, value: Enumerable of measurement ids
		private string _appDataFolderPath;
		/// <summary>
		/// MinValue makes the first elapsed-time check pass, because the difference from MinValue
		/// to now is far larger than any configured interval.
		/// </summary>
		private DateTimeOffset _cyclicDataRecordingLastReadDateTime = DateTimeOffset.MinValue;
		private DateTimeOffset _cyclicDataUnitsAndTotalisersLastReadDateTime = DateTimeOffset.MinValue;
		private ImportExportDeviceBusTypeRetriever _deviceBusTypeRetriever;
		/// <summary>
		/// Starts true so the first tick that passes the recording interval re-reads critical
		/// arguments and adds the totalizers. ActivateMeasurements sets it to true, and
		/// DeactivateMeasurements sets it to its readMeasurementsNow argument.
		/// </summary>
		private bool _hasMeasurementsVisibilityChanged = true;
		/// <summary>
		/// Set once in DoWork. When false, ReRegisterOrInvalidateCyclicDataAsync does nothing, and
		/// UpdateValuesAsync reads every selected measurement from the device on each tick.
		/// </summary>
		private bool _isCyclicTelegramEnabled;

		/// <summary>
		/// Filled lazily by the ChartDataProviders getter.
		/// </summary>
		private  IList<IChartDataProvider> _chartDataProviders;
		/// <summary>
		/// A provider that has no entry here counts as inactive; only entries set to true are
		/// returned by activeChartDataProviders.
		/// </summary>
		private Dictionary<IChartDataProvider, bool> _chartDataProvidersActiveState = new Dictionary<IChartDataProvider, bool>();
		private IList<IRecordingBlockProvider> _recordingBlockProviders;
		/// <summary>Gets all measurement ids that are visible (now or later in the past)</summary>
		private IList<string> _visibleMeasurementIds = new List<string>();
		private readonly string _recordingsFolderPath;

		/// <summary>
		/// Backing fields for the Recorder, RecordingLoader and Player properties, all assigned in
		/// the constructor.
		/// </summary>
		private IRecorder recorder;
		private IRecordingLoader recordingLoader;
		private IPlayer player;
		/// <summary>
		/// Built once in the constructor: measurement trackers first, then totalizer trackers.
		/// These are the trackers the periodic loop updates.
		/// </summary>
		private IEnumerable<MeasurementTracker> _compiledMeasurements;
		/// <summary>
		/// Both spans are multiples of ReadMeasurementsInterval that gate the slower reads in
		/// UpdateValuesAsync. For example, a 1 s interval with a factor of 5 gives 5 s.
		/// </summary>
		private readonly TimeSpan readUnitsAndTotalisersCyclicDataIntervalTimeSpan;
		private readonly TimeSpan readRecordingCyclicDataIntervalTimeSpan;
		#endregion Private fields

		#region Constructors

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="context">the context instance.</param>
		public MeasurementValuesCyclicService(IContext context) : base(context, default(ServiceFunctionality))
		{
			// Resolved first, because the device identification lookup, the bus type retriever and
			// both provider lookups go through it.
			_serviceManager = context.IoCContainer.Resolve<IServiceManager>();

			// Assumes ReadMeasurementsInterval and the factors give a span; with an interval of
			// 500 ms and a factor of 4 the gate opens every 2 s.
			readUnitsAndTotalisersCyclicDataIntervalTimeSpan = Contract.ReadMeasurementsInterval.Multiply(Contract.UnitsSyncTimeSpanFactor);
			readRecordingCyclicDataIntervalTimeSpan = Contract.ReadMeasurementsInterval.Multiply(Contract.TotalisersSyncTimeSpanFactor);
			// Needs Contract to be set; a null contract is logged and raises
			// ArgumentNullException.
			_compiledMeasurements = GetCompiledMeasurements(Contract);
			_appDataFolderPath = context.Environment.AppDataPath;
			// The callback DeserializeChartData reaches the ChartDataProviders getter, which calls
			// Recorder, and Recorder is only assigned near the end of this constructor.
			Player = new Player(Contract.PlayerMode, DeserializeChartData, Logger);
			var baseDeviceType = default(DeviceMetaInfo.DeviceType);
			// The service handle is disposed right after use; only BaseDeviceType is kept, for the
			// Recorder and the RecordingLoader.
			using (var deviceIdentificationService = _serviceManager.Get<IDeviceIdentificationService>())
			{
				baseDeviceType = deviceIdentificationService.Service.BaseDeviceType;
			}
			_recordingsFolderPath = Path.Combine(_appDataFolderPath, V6_METADATA_FOLDER_NAME);
			// The folder is created before the Recorder and the RecordingLoader receive its path.
			if (!Directory.Exists(RecordingsFolderPath))
			{
				Directory.CreateDirectory(RecordingsFolderPath);
			}
			_deviceBusTypeRetriever = new ImportExportDeviceBusTypeRetriever(_serviceManager, this.Context.CommunicationBus);
			Recorder = new Recorder(baseDeviceType, _deviceBusTypeRetriever, Contract, RecordingsFolderPath, this.eventAggregator, Logger);
			RecordingLoader = new RecordingLoader(baseDeviceType, Contract, RecordingsFolderPath, Logger);
		}

		/// <summary>
		/// Provides the measurements.
		/// </summary>
		/// <param name="contract">The service contract.</param>
		/// <returns></returns>
		private IEnumerable<MeasurementTracker> GetCompiledMeasurements(IMeasurementValuesServiceContract contract)
		{
			// The check runs before either contract list is enumerated, so nothing is built from a
			// null contract.
			if (contract == null)
			{
				Logger.Error(nameof(Contract) + " is null!");
				throw new ArgumentNullException(nameof(Contract));
			}
			var measurements = new List<MeasurementTracker>();

			// The order matters to callers that expect measurements before totalizers, such as the
			// union in UpdateValuesAsync.
			foreach (var measurementContract in contract.MeasurementContracts)
			{
				measurements.Add(new MeasurementTracker(measurementContract));
			}
			foreach (var totalizerContract in contract.TotalizerContracts)
			{
				measurements.Add(new MeasurementTracker(totalizerContract));
			}

			return measurements;
		}


		/// <summary>
		/// The base initialization runs first, then the recording block providers are resolved
		/// lazily and handed to the Recorder.
		/// </summary>
		public override void OnInitializing()
		{
			base.OnInitializing();
			Recorder.InitializeRecordingBlockProviders(RecordingBlockProviders);
		}

		public void CleanUpRecordingOrphanTempFiles()
		{
			Recorder.CleanUpOrphanTempFiles();
		}

		/// <summary>
		/// Picks the first provider whose ProviderID equals providerId, and throws
		/// InvalidOperationException when none matches. Reading ChartDataProviders may trigger the
		/// provider lookup.
		/// </summary>
		public IChartData DeserializeChartData(string providerId, string serializedChartData, string absoluteChartFilePath)
		{
			var chartDataProvider = ChartDataProviders.FirstOrDefault(x => x.ProviderID == providerId);
			if (chartDataProvider != null)
			{
				var chartData = chartDataProvider.DeserializeChartData(absoluteChartFilePath, serializedChartData);
				return chartData;
			}
			throw new InvalidOperationException("ChartDataProvider: " + providerId + " is not available in scope of current ScopeAssembly");
		}
		#endregion Constructors
		/// <summary>
		/// Private setters: these are only set in the constructor.
		/// </summary>
		public IRecorder Recorder { get => recorder; private set => recorder = value; }
		public IRecordingLoader RecordingLoader { get => recordingLoader; private set => recordingLoader = value; }
		public IPlayer Player
		{
			get => player;
			private set => player = value;
		}

		public IList<IChartDataProvider> ChartDataProviders
		{
			get
			{
				// The lookup is repeated while the list is null or empty. If no provider is found,
				// every access queries the service manager again and calls
				// Recorder.InitializeChartDataProviders again.
				if ((_chartDataProviders == null || !_chartDataProviders.Any()))
				{
					_chartDataProviders = GetChartDataProviders();
					Recorder.InitializeChartDataProviders(_chartDataProviders);
				}
				return _chartDataProviders;
			}
		}

		private List<IChartDataProvider> activeChartDataProviders => _chartDataProvidersActiveState.Keys.Where(chartDataProvider => _chartDataProvidersActiveState[chartDataProvider]).ToList();

		public IList<IRecordingBlockProvider> RecordingBlockProviders
		{
			get
			{
				// Same lazy rule as ChartDataProviders, but the Recorder is not notified here;
				// OnInitializing passes the list to it.
				if (_recordingBlockProviders == null || !_recordingBlockProviders.Any())
				{
					_recordingBlockProviders = GetRecordingBlockProviders();
				}
				return _recordingBlockProviders;
			}
		}

		public string RecordingsFolderPath { get => _recordingsFolderPath; }

		/// <summary>
		/// Enumerates all measurements and keeps track of those that become visible.
		/// </summary>
		public IEnumerable<MeasurementData> MeasurementSequence
		{
			// Runs lazily as an iterator, so every enumeration has side effects: the handler is
			// removed and re-added so each tracker holds one subscription, and visibility is
			// recomputed before the data is yielded.
			get
			{
				foreach (var measurement in _compiledMeasurements)
				{
					measurement.MeasurementChanged -= OnMeasurementChanged;
					measurement.MeasurementChanged += OnMeasurementChanged;
					measurement.UpdateVisibility();
					yield return measurement.Measurement;
				}
			}
		}

		/// <summary>
		/// Records the id of any tracker that raises MeasurementChanged. The linear IndexOf check
		/// keeps the list free of duplicates, and ids are only ever added.
		/// </summary>
		private void OnMeasurementChanged(object sender, MeasurementData measurementData)
		{
			if (_visibleMeasurementIds.IndexOf(measurementData.Id) < 0)
			{
				_visibleMeasurementIds.Add(measurementData.Id);
			}
		}

		/// <summary>
		/// Gets all provided measurements.
		/// </summary>
		/// <value>All measurements.</value>
		public IEnumerable<MeasurementData> AllMeasurements
		{
			// Each read re-runs MeasurementSequence with its subscription and visibility side
			// effects. VisibleMeasurementIds depends on this and filters on IsVisible.
			get
			{
				return MeasurementSequence;
			}
		}

		/// <summary>
		/// Gets all visibile measurement ids (active as well as inactive <see cref="MeasurementData"/>).
		/// </summary>
		/// <value>The visible measurement ids.</value>
		public IEnumerable<string> VisibleMeasurementIds => AllMeasurements.Where(m => m.IsVisible).Select(m => m.Id).ToList();

		/// <summary>
		/// Gets the measurement ids which are currently used by any consumer (a consumer may use them, even if not active).
		/// </summary>
		/// <value>The measurement ids.</value>
		public IEnumerable<string> ActiveMeasurementIds
		{
			// Computed fresh on each access rather than cached.
			get => GetMeasurementIds();
		}

		/// <summary>
		/// Unions the ids of all consumers, keeps those currently visible, then adds every id that
		/// ever raised MeasurementChanged. For example, with consumers {"T1","P1"} and {"p1","F1"},
		/// visible {T1,F1} and changed {X}, the result is {T1,F1,X}.
		/// </summary>
		private IEnumerable<string> GetMeasurementIds()
		{
			IEnumerable<string> sourceItemIds = Enumerable.Empty<string>();
			foreach (var key in _sourceMeasurementIdsPerConsumerId.Keys)
			{
				sourceItemIds = sourceItemIds.Union(_sourceMeasurementIdsPerConsumerId[key], StringComparer.OrdinalIgnoreCase);
			}
			return sourceItemIds.Intersect(VisibleMeasurementIds, StringComparer.OrdinalIgnoreCase).Union(_visibleMeasurementIds, StringComparer.OrdinalIgnoreCase).ToList();
		}

		#region Implementation of Service

		/// <summary>
		/// Runs in order: configure the cyclic telegram, read critical arguments once, then call
		/// UpdateValuesAsync every ReadMeasurementsInterval until the token is cancelled.
		/// Cancellation is logged at debug level; other exceptions are not caught here.
		/// </summary>
		protected override async Task DoWork()
		{
			try
			{
				_isCyclicTelegramEnabled = await ConfigureCyclicTelegramAsync(cancellationTokenSource.Token);
				if (cancellationTokenSource.IsCancellationRequested)
				{
					throw new OperationCanceledException();
				}

				await ReadCriticalArguments(Trigger.Periodic, false);
				if (cancellationTokenSource.IsCancellationRequested)
				{
					throw new OperationCanceledException();
				}

				await PeriodicTask.Run(UpdateValuesAsync, Contract.ReadMeasurementsInterval, cancellationTokenSource.Token);
			}
			catch (OperationCanceledException)
			{
				Logger.Debug("OperationCanceledException occured");
			}
			Logger.Debug("MeasurementValuesService DoWork finished");
		}

		/// <summary>
		/// Runs once per period. It picks candidate measurements, filters them to the active ids,
		/// splits them into those read from the device and those only refreshed, reads the chart
		/// data, and publishes one event.
		/// </summary>
		private async Task UpdateValuesAsync(CancellationToken cancellationToken)
		{
			Logger.Debug("Update measurement values...");

			if (cancellationToken.IsCancellationRequested)
			{
				throw new OperationCanceledException();
			}

			// Taken once per tick, so registrations made during this tick only take effect on the
			// next one.
			IEnumerable<string> sourceMeasurementIds = ActiveMeasurementIds;
			var now = DateTimeOffset.Now;

			// Candidates are visible trackers plus any whose id has raised MeasurementChanged.
			IEnumerable<MeasurementTracker> measurements = _compiledMeasurements.Where(m => m.Source.IsVisible || _visibleMeasurementIds.Contains(m.Source.Id));
			var readArgsForCyclicDataRecordingInterval = now.Subtract(_cyclicDataRecordingLastReadDateTime) >= readRecordingCyclicDataIntervalTimeSpan;
			// Both conditions are needed. Critical arguments are re-read, and every totalizer is
			// added to the candidates and to the ids so that the active filter below keeps them.
			// The visibility flag is not reset here.
			if (_hasMeasurementsVisibilityChanged && readArgsForCyclicDataRecordingInterval)
			{
				Logger.Debug("_hasMeasurementsVisibilityChanged=false, old measurements do not need to be redreaded, but we need to do that now (ReadArgsForSlowerUpdatingDataInterval=true)");

				await ReadCriticalArguments(Trigger.Periodic, false);
				Logger.Debug("UpdateValuesAsync-Read Critical Arguments for file recording");
				_cyclicDataRecordingLastReadDateTime = now;
				measurements = measurements.Union(_compiledMeasurements.Where(m => m.Source.IsTotalizer)).ToList();
				sourceMeasurementIds = sourceMeasurementIds.Union(_compiledMeasurements.Where(m => m.Measurement.IsTotalizer).Select(m => m.Measurement.Id)).ToList();
			}

			lock (_measurementsVisibilityChangedLocker)
			{
				// Unless recording is running and the recorder keeps all measurements, only
				// trackers whose id is in sourceMeasurementIds remain. This id match uses ==, so
				// it is case-sensitive.
				if (!Recorder.IsRecording || RecordsOnlyActiveMeasurements)
				{
					// Deferred Where: the filter is re-evaluated each time measurements is
					// enumerated below, including in the published payload.
					measurements = measurements.Where(m => sourceMeasurementIds.Any(id => id == m.Measurement.Id));
				}
			}

			now = DateTimeOffset.Now;
			// A second gate with its own timestamp. When it passes, every selected tracker is read
			// from the device on this tick.
			bool readArgsForCyclicDataUnitsAndTotalisersInterval = now.Subtract(_cyclicDataUnitsAndTotalisersLastReadDateTime) >= readUnitsAndTotalisersCyclicDataIntervalTimeSpan;
			if (readArgsForCyclicDataUnitsAndTotalisersInterval)
			{
				_cyclicDataUnitsAndTotalisersLastReadDateTime = now;
			}

			var measurementsToRead = measurements;
			IEnumerable<MeasurementTracker> measurementsThatWereNotRead = Enumerable.Empty<MeasurementTracker>();
			// With the cyclic telegram active, a tracker is read only when the gate passed, when
			// it is a totalizer, or when its CyclicData argument exists and is not visible. A
			// non-totalizer without CyclicData is read only on gate ticks.
			if (_isCyclicTelegramEnabled)
			{
				// Values delivered by the cyclic telegram only need to be read when they are not transferred cyclically
				measurementsToRead = measurements?.Where(m => readArgsForCyclicDataUnitsAndTotalisersInterval
					|| m.Source.IsTotalizer
					|| (m.Source.CyclicData != null && !((IArgument)m.Source.CyclicData).IsVisible));
				// Trackers that are not read are still refreshed below from the argument values
				// they already hold.
				measurementsThatWereNotRead = measurements.Except(measurementsToRead);
			}

			// Metadata and value are updated without a device request, using the same timestamp as
			// the read trackers.
			foreach (var measurement in measurementsThatWereNotRead)
			{
				measurement.RefreshMetaInfo();
				measurement.UpdateValue(now);
			}

			if (cancellationToken.IsCancellationRequested)
			{
				throw new OperationCanceledException();
			}

			// Flattens the readable arguments of every tracker to be read into a single device
			// request; nothing is sent when the list is empty.
			var allArgumentsToReadValues = measurementsToRead.SelectMany(m => m.Source.GetReadableArgs());
			if (allArgumentsToReadValues.Any())
			{
				var sw = new Stopwatch();
				sw.Start();

				// A Discarded result only logs a warning; the trackers below are updated whatever
				// the result.
				var result = await DeviceCommunication.ReadAsync(allArgumentsToReadValues, -1, Id, ActiveTransactionIds, false);
				sw.Stop();
				if (result == RequestStatus.Discarded)
				{
					Logger.Warn("ErrorDeniedByDeviceBusy");
				}

				// Each read tracker adapts its minimum range, is marked as a device value, and
				// then refreshes its metadata and value.
				foreach (var measurement in measurementsToRead)
				{
					measurement.Source.AdaptMinRangeValue();
					measurement.Measurement.IsDeviceValue = true;
					measurement.RefreshMetaInfo();
					measurement.UpdateValue(now);
				}
			}

			Logger.Debug("ChartData...");

			// ChartData
			var chartDatas = new List<IChartData>();
			// Each active provider is asked in turn. A provider that cannot deliver or returns an
			// unsuccessful result is skipped, and an exception is logged so the remaining
			// providers are still queried.
			foreach (var chartDataProvider in activeChartDataProviders)
			{
				try
				{
					Logger.Debug("foreach chartDataProvider start");

					var canGetChartData = await chartDataProvider.CanGetChartData();
					if (!canGetChartData)
					{
						Logger.Debug(string.Format("Can'GetChartData from ChartDataProvider: {0}", chartDataProvider.Name));
						continue;
					}
					Logger.Debug("chartDataProvider.CanGetChartData");

					var canGetChartDataResult = await chartDataProvider.GetChartData(Id, cancellationToken);
					Logger.Debug(string.Format("canGetChartDataResult.IsSuccess {0}", canGetChartDataResult.IsSuccess));
					if (!canGetChartDataResult.IsSuccess)
					{
						Logger.Error("canGetChartDataResult.IsSuccess==false " + ((IService)chartDataProvider).Id);
						continue;
					}
					// ExtendedStatus of a successful result holds the chart data itself.
					var translatedValue = canGetChartDataResult.ExtendedStatus;

					chartDatas.Add(translatedValue);
				}
				catch (Exception e)
				{
					Logger.Error(string.Format("canGetChartData {0} Exception; try all ChartDataProvider; {1}", nameof(UpdateValuesAsync), e));
				}
			}

			// The event is sent only if not cancelled and there is at least one measurement or
			// chart data. The payload carries every filtered tracker's data, read or not, with the
			// tick timestamp.
			if (!cancellationToken.IsCancellationRequested)
			{
				// If we have data to transmit to the UI
				if (measurements.Any() || chartDatas.Any())
				{
					eventAggregator.GetEvent<MeasurementsAvailableEvent>().Publish(new MeasurementsAvailablePayload(measurements.Select(m => m.Measurement), chartDatas, now));
					Logger.Debug("MeasurementsAvailableEvent send");
				}
			}
			Logger.Debug("UpdateValuesAsync-ende");
		}

		/// <summary>
		/// Returns false for every type.
		/// </summary>
		public override bool RequiresLock(Type type)
		{
			return false;
		}

		/// <summary>
		/// Activates the provided ids for the consumer and re-registers the cyclic data of all active measurements.
		/// </summary>
		/// <param name="containerId">the consumer id (like configuration dialog UI ContainerId).</param>
		/// <param name="ids">the measurement ids.</param>
		/// <param name="readMeasurementsNow">whether the ids are added to the ones already activated by the consumer.</param>
		public async Task<bool> ActivateMeasurements(string containerId, IEnumerable<string> ids, bool readMeasurementsNow = true)
		{
			// A null id list changes nothing and reports true. With readMeasurementsNow the ids
			// are merged case-insensitively: {"A"} plus {"a","B"} gives {"A","B"}; otherwise the
			// consumer's set is replaced by {"a","B"}. The device registration is then brought in
			// line with the new active ids.
			if (ids == null)
			{
				return true;
			}

			if (!_sourceMeasurementIdsPerConsumerId.ContainsKey(containerId))
			{
				_sourceMeasurementIdsPerConsumerId.Add(containerId, Enumerable.Empty<string>());
			}

			if (readMeasurementsNow)
			{
				_sourceMeasurementIdsPerConsumerId[containerId] = _sourceMeasurementIdsPerConsumerId[containerId].Union(ids, StringComparer.OrdinalIgnoreCase).ToList();
			}
			else
			{
				_sourceMeasurementIdsPerConsumerId[containerId] = ids.ToArray();
			}

			_hasMeasurementsVisibilityChanged = true;

			return await ReRegisterOrInvalidateCyclicDataAsync(ActiveMeasurementIds);
		}

		/// <summary>
		/// An unknown consumer first gets an empty set, so removing from it leaves it empty.
		/// Removal ignores case: {"A","B"} minus {"a"} gives {"B"}. The visibility flag takes
		/// readMeasurementsNow, so false clears a pending re-read.
		/// </summary>
		public async Task<bool> DeactivateMeasurements(string containerId, IEnumerable<string> ids, bool readMeasurementsNow = true)
		{
			if (ids == null)
			{
				return true;
			}

			if (_sourceMeasurementIdsPerConsumerId.TryGetValue(containerId, out var sourceMeasurementIdsOfConsumer) == false)
			{
				_sourceMeasurementIdsPerConsumerId.Add(containerId, Enumerable.Empty<string>());
			}
			if (_sourceMeasurementIdsPerConsumerId.TryGetValue(containerId, out var sourceArgs))
			{
				var newIds = sourceArgs.Except(ids, StringComparer.OrdinalIgnoreCase).ToList();
				_sourceMeasurementIdsPerConsumerId[containerId] = newIds;
			}

			_hasMeasurementsVisibilityChanged = readMeasurementsNow;

			return await ReRegisterOrInvalidateCyclicDataAsync(ActiveMeasurementIds);
		}

		/// <summary>
		/// Does nothing and reports true when the cyclic telegram is off. Otherwise only
		/// non-totalizer trackers with a visible CyclicData argument are considered, and only
		/// arguments whose value actually changes are written.
		/// </summary>
		private async Task<bool> ReRegisterOrInvalidateCyclicDataAsync(IEnumerable<string> containerMeasurementIds)
		{
			if (!_isCyclicTelegramEnabled)
			{
				return true;
			}

			var args = new List<IArgument>();

			// Measurements whose values are transferred by the cyclic telegram
			var cyclicMeasurements = _compiledMeasurements.Where(m => !m.Source.IsTotalizer && m.Source.CyclicData != null && ((IArgument)m.Source.CyclicData).IsVisible);

			foreach (var contract in cyclicMeasurements)
			{
				// Contains on the id list uses the default comparer, so this match is
				// case-sensitive.
				if (containerMeasurementIds.Contains(contract.Measurement.Id))
				{
					// Active args are switched on
					if (contract.Source.CyclicData.Value != CYCLIC_DATA_ON)
					{
						contract.Source.CyclicData.Value = CYCLIC_DATA_ON;
						args.Add(contract.Source.CyclicData);
					}
				}
				else
				{
					// Args that are no longer required are turned off
					if (contract.Source.CyclicData.Value != CYCLIC_DATA_OFF)
					{
						contract.Source.CyclicData.Value = CYCLIC_DATA_OFF;
						args.Add(contract.Source.CyclicData);
					}
				}
			}

			// Reports true when nothing changed; otherwise reports whether the single write
			// returned Success.
			if (args.Any())
			{
				// Don not read the values, but simply register for cyclic reading
				var result = await DeviceCommunication.WriteAsync(args.ToArray(), Id, ActiveTransactionIds, false);
				if (result == RequestStatus.Discarded)
				{
					Logger.Error("ErrorDeniedByDeviceBusy in WriteAsync", null, @"Service\MeasurementValuesService.cs");
				}

				return result == RequestStatus.Success;
			}
			return true;
		}

		/// <summary>
		/// Returns false without any device access when the app has no cyclic support; otherwise it
		/// reads the mode and interval arguments and returns true only on Success.
		/// </summary>
		private async Task<bool> ReadCyclicStatusAsync(IMeasurementValuesServiceContract contract)
		{
			if (!contract.AppHasCyclicSupport)
			{
				Logger.Warn("Cyclic telegram is not supported");
				return false;
			}

			var result = await DeviceCommunication.ReadAsync(new IArgument[] { contract.CyclicTelegramMode, contract.CyclicTelegramInterval }, -1, Id, ActiveTransactionIds, false);
			if (result == RequestStatus.Discarded)
			{
				Logger.Warn("ErrorDeniedByDeviceBusy in ReadAsync");
			}
			return result == RequestStatus.Success;
		}

		/// <summary>
		/// Cancellation returns false rather than throwing, which DoWork stores as a disabled
		/// cyclic telegram. It returns true only if the status read and the interval write both
		/// succeed.
		/// </summary>
		private async Task<bool> ConfigureCyclicTelegramAsync(CancellationToken cancellationToken)
		{
			Logger.Debug("Configure cyclic telegram...");
			if (cancellationToken.IsCancellationRequested)
			{
				return false;
			}

			var isCyclicStatusRead = await ReadCyclicStatusAsync(Contract);
			if (!isCyclicStatusRead)
			{
				Logger.Debug("Cyclic telegram not configured");
				return false;
			}

			if (cancellationToken.IsCancellationRequested)
			{
				return false;
			}

			Contract.CyclicTelegramInterval.Value = CYCLIC_TELEGRAM_INTERVAL_IN_MS;
			var result = await DeviceCommunication.WriteAsync(new[] { Contract.CyclicTelegramInterval }, Id, ActiveTransactionIds, false);
			if (result == RequestStatus.Discarded)
			{
				Logger.Warn("ErrorDeniedByDeviceBusy in WriteAsync");
			}
			return result == RequestStatus.Success;
		}

		/// <summary>
		/// A device read happens when includeHidden is set, for a totalizer, or when CyclicData
		/// exists and is not visible. A failed read returns false before the tracker is touched;
		/// otherwise the result of UpdateValue is returned.
		/// </summary>
		private async Task<bool> UpdateValueAsync(MeasurementTracker measurement, DateTimeOffset now, bool includeHidden)
		{
			bool readFromDevice;
			if (!includeHidden && !measurement.Source.IsTotalizer)
			{
				readFromDevice = measurement.Source.CyclicData != null ? !((IArgument)measurement.Source.CyclicData).IsVisible : false;
			}
			else
			{
				readFromDevice = true;
			}

			if (readFromDevice)
			{
				RequestStatus result = await DeviceCommunication.ReadAsync(measurement.Source.GetReadableArgs(), -1, Id, ActiveTransactionIds, false);
				if (result == RequestStatus.Discarded)
				{
					// As we really need a new value an error normally can not be tolerated
					Logger.Error("ErrorDeniedByDeviceBusy: " + measurement.Measurement.Id, null, @"Service\MeasurementValuesService.cs");
				}
				if (result != RequestStatus.Success)
				{
					return false;
				}

				measurement.Source.AdaptMinRangeValue();

				measurement.Measurement.IsDeviceValue = true;
			}

			measurement.RefreshMetaInfo();
			return measurement.UpdateValue(now);
		}

		/// <summary>
		/// Reads the compatibility arguments when at least one is non-null; the read result only
		/// changes the log message. CompatibilityTarget is set in every case, with an empty string
		/// as its second element.
		/// </summary>
		public async Task SetupRecorderCompatibility()
		{
			if (Contract.DeviceCompatibilityArguments != null && Contract.DeviceCompatibilityArguments.Any(c => c != null))
			{
				var result = await ReadAsync(Contract.DeviceCompatibilityArguments, -1, this.Id, this.ActiveTransactionIds, false);
				if (result == RequestStatus.Success)
				{
					Logger.Info("Device offline or temporarily uncommunicative or has an unrecognized id.");
				}
				else
				{
					Logger.Error("Could not read all compatibility defining arguments from the device. Upload the consumers to workaround this situation.", null, @"Service\MeasurementValuesService.cs");
				}
			}
			else
			{
				Logger.Info("No compatibility defining arguments configured. Will fallback to legacy behavior.");
			}

			Recorder.CompatibilityTarget = new ValueTuple<string, string>(Contract.DecodeDeviceCompatibilityId(), string.Empty);
		}

		#endregion Implementation of Service

		#region Private methods

		/// <summary>
		/// Gets the chart data provider from the container.
		/// </summary>
		/// <returns></returns>
		private IList<IChartDataProvider> GetChartDataProviders()
		{
			// Providers are collected from each configured container in order, without removing
			// duplicates. Empty containers and ServiceLockedException are logged and skipped;
			// other exceptions propagate to the caller.
			var r = new List<IChartDataProvider>();
			foreach (var serviceContainerId in Contract.ChartDataProviderIds)
			{
				try
				{
					var chartDataproviders = this._serviceManager.GetAllByContainerId<IChartDataProvider>(serviceContainerId, GetType().FullName);
					if (!chartDataproviders.Any())
					{
						Logger.Error($"There is no ChartDataProvider available in ServiceContainer: {serviceContainerId}");
						continue;
					}

					foreach (var chartDataProvider in chartDataproviders)
					{
						r.Add(chartDataProvider.Service);
					}
				}
				catch (ServiceLockedException ex)
				{
					Logger.Error(ex.Message, ex);
				}
			}
			return r;
		}

		private IList<IRecordingBlockProvider> GetRecordingBlockProviders()
		{
			// Same collection rules as GetChartDataProviders, applied to recording block
			// providers.
			var r = new List<IRecordingBlockProvider>();
			foreach (var serviceContainerId in Contract.RecordingBlockProviderIds)
			{
				try
				{
					var recordingBlockProviders = _serviceManager.GetAllByContainerId<IRecordingBlockProvider>(serviceContainerId, GetType().FullName);
					if (!recordingBlockProviders.Any())
					{
						Logger.Error($"There is no IRecordingBlockProvider available in ServiceContainer: {serviceContainerId}");
						continue;
					}

					foreach (var recordingBlockProvider in recordingBlockProviders)
					{
						r.Add(recordingBlockProvider.Service);
					}
				}
				catch (ServiceLockedException ex)
				{
					Logger.Error(ex.Message, ex);
				}
			}

			return r;
		}

		/// <summary>
		/// Passing no ids activates every known provider.
		/// </summary>
		public void ActivateChartDataProviders(params string[] providerIds)
		{
			ActivateOrDeactivateChartDataProviders(true, providerIds);
		}

		public void DeactivateChartDataProviders(params string[] providerIds)
		{
			ActivateOrDeactivateChartDataProviders(false, providerIds);
		}

		/// <summary>
		/// Only providers explicitly marked active match; ProviderID is compared case-sensitively.
		/// </summary>
		public bool IsChartDataProviderActive(string providerId)
		{
			return activeChartDataProviders.Any(cdp => cdp.ProviderID == providerId);
		}

		/// <summary>
		/// No ids means every provider in ChartDataProviders is set. With ids, an unknown id makes
		/// FirstOrDefault return null, and a null Dictionary key throws ArgumentNullException.
		/// </summary>
		private void ActivateOrDeactivateChartDataProviders(bool active, params string[] providerIds)
		{
			if (providerIds == null || providerIds.Length == 0)
			{
				foreach (var chartDataProvider in ChartDataProviders)
				{
					_chartDataProvidersActiveState[chartDataProvider] = active;
				}
				return;
			}

			foreach (var chartDataProviderId in providerIds)
			{
				var chartDataProvider = ChartDataProviders.FirstOrDefault(cdp => cdp.ProviderID == chartDataProviderId);
				_chartDataProvidersActiveState[chartDataProvider] = active;
			}
		}



		#endregion Private methods

		#region Implementation of ISnapshotProvider

		/// <inheritdoc />
		public override ITextResource SnapshotName => this.Context.TextResourceManager.MeasurementValuesServiceTexts().Name;

		/// <inheritdoc />
		public override Task<bool> CanProvideSnapshotData() => Task.FromResult(true);

		/// <inheritdoc />
		public override async Task<(bool success, IEnumerable<IEnumerable<string>> result)> GetSnapshotDataAsync(CancellationToken cancellationToken)
		{
			// The first row is the header. It is followed by one row per visible measurement
			// contract, then one per visible totalizer, each from a new tracker read with
			// includeHidden set. Read failures are not checked; the row still holds whatever
			// values the tracker has.
			var now = DateTimeOffset.Now;
			var texts = this.Context.TextResourceManager.MeasurementValuesServiceTexts();
			var data = new List<IEnumerable<string>>();

			data.Add(new[] {texts.Timestamp.Value, texts.Measurement.Value, texts.Value.Value, texts.Unit.Value, texts.RangeMin.Value, texts.RangeMax.Value});

			// Gather all measurement contracts (that are visible)
			foreach (var measurementContract in this.Contract.MeasurementContracts.Where(m => m.IsVisible).ToList())
			{
				var measurement = new MeasurementTracker(measurementContract);
				await UpdateValueAsync(measurement, now, true);
				var md = measurement.Measurement;

				// Each row is stamped with its own current time in the general "G" format. The
				// range columns fall back to the value's display range when no range value exists.
				data.Add(new[]
				{
					DateTimeOffset.Now.ToString("G"), md.Name.Value, md.Value.DisplayValue, md.Unit, md.RangeMin?.DisplayValue ?? md.Value.ValueDisplayRange.Min,
					md.RangeMax?.DisplayValue ?? md.Value.ValueDisplayRange.Max
				});
			}

			// Gather all totalizers (that are visible)
			foreach (var totalizerContract in this.Contract.TotalizerContracts.Where(m => m.IsVisible).ToList())
			{
				var measurement = new MeasurementTracker(totalizerContract);
				await UpdateValueAsync(measurement, now, true);
				var md = measurement.Measurement;

				// Totalizer rows leave both range columns empty.
				data.Add(new[] { DateTimeOffset.Now.ToString("G"), md.Name.Value, md.Value.DisplayValue, md.Unit, "", "" });
			}

			// Cancellation is only checked after every read has finished, and then the data is
			// discarded.
			if (cancellationToken.IsCancellationRequested)
			{
				return (false, null);
			}

			// Return the composite data
			return (true, data);
		}

		#endregion

		#region Implementation of IReportContentProvider

		/// <inheritdoc />
		public override TextResources.ITextResource ReportContentProviderName => this.Context.TextResourceManager.MeasurementValuesServiceTexts().Name;

		/// <inheritdoc />
		public override Task<bool> CanProvideReportContent()
		{
			return Task.FromResult(true);
		}

		/// <inheritdoc />
		public override async Task<(bool success, ReportContentProviderData result)> GetReportContentAsync()
		{
			// Unlike the snapshot, every contract is read first and then filtered on the tracker's
			// IsVisible. The unit comes from the value, and cancellation is never checked.
			var now = DateTimeOffset.Now;
			var texts = this.Context.TextResourceManager.MeasurementValuesServiceTexts();
			var data = new ReportContentProviderData
			{
				Header = new List<string>
				{
					texts.Timestamp.Value,
					texts.Measurement.Value,
					texts.Value.Value,
					texts.Unit.Value,
					texts.RangeMin.Value,
					texts.RangeMax.Value
				},
				Rows = new List<List<string>>()
			};

			// Gather all measurement contracts (that are visible)
			foreach (var measurementContract in this.Contract.MeasurementContracts)
			{
				var measurement = new MeasurementTracker(measurementContract);
				await UpdateValueAsync(measurement, now, true);

				var md = measurement.Measurement;
				if (!md.IsVisible)
				{
					continue;
				}

				data.Rows.Add(new List<string>
				{
					DateTimeOffset.Now.ToString("G"),
					md.Name.Value,
					md.Value.DisplayValue,
					md.Value.Unit,
					md.RangeMin?.DisplayValue ?? md.Value.ValueDisplayRange.Min,
					md.RangeMax?.DisplayValue ?? md.Value.ValueDisplayRange.Max
				});
			}

		
			// Gather all totalizers (that are visible)
			foreach (var totalizerContract in this.Contract.TotalizerContracts)
			{
				var measurement = new MeasurementTracker(totalizerContract);
				await UpdateValueAsync(measurement, now, true);

				var md = measurement.Measurement;
				if (!md.IsVisible)
				{
					continue;
				}

				data.Rows.Add(new List<string>
				{
					DateTimeOffset.Now.ToString("G"),
					md.Name.Value,
					md.Value.DisplayValue,
					md.Value.Unit,
					"",
					""
				});
			}

			// Return the composite data
			return (true, data);
		}
		#endregion

		public QualityStatusContainer SupportedQualityStatuses => Contract.SupportedQualityStatuses;

		public bool HasChartDataProviders => Contract.ChartDataProviderIds.Any();
		/// <summary>
		/// UpdateValuesAsync uses this flag to decide whether a running recording still filters on
		/// active ids.
		/// </summary>
		public bool RecordsOnlyActiveMeasurements => Contract.RecordsOnlyActiveMeasurements;
	}
}
