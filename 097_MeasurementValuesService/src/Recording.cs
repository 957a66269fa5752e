/*
 * Holds one recording in memory: measurement values and per-provider serialized chart payloads,
 * both keyed by timestamp, plus a reader and a writer that are built around this same object. The
 * Add methods all lock one shared static object and clear two time-indexed caches, which
 * ChartsDataByTime and AllDataByTime rebuild lazily on their next read. Provider data blocks
 * merged by AddRecordingBlocks are written by SaveRecordingBlocksToTempFile with a header carrying
 * the base device type and the retrieved bus type. For loading, UpdateMetaData decodes a base64
 * protobuf header and UpdateData turns base64 data blocks into measurement entries through
 * contract lookups. GetChartData decodes payloads held in memory and asks the reader for a given
 * block number to fill those marked "n/a".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Google.Protobuf;
using HMI.Core.ChartData;
using HMI.Core.Services.Measurements;
using HMI.RecordingLib.Recording;
using LogLibrary;
using DeviceMetaInfo;
using Level.ImportExport;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.Protobuf;
using MeasurementValuesService.Contract.ServiceModel;
using IMeasurementValuesServiceContract = MeasurementValuesService.Contract.IMeasurementValuesServiceContract;
using Header = HMI.RecordingLib.Providers.Measurements.Header;
using InternalDataBlock = HMI.RecordingLib.Providers.Measurements.InternalDataBlock;
using MeasurementCategory = HMI.RecordingLib.Providers.Measurements.MeasurementCategory;

namespace MeasurementValuesService
{
    public partial class Recording : IRecording
    {
        /// <summary>
        /// Used by the naming properties below: FileName appends ".rec" to Name, and the temp names
        /// and paths append ".tmp" or ".blocks.tmp" after that, so Name "run1" gives "run1.rec",
        /// "run1.rec.tmp" and "run1.rec.blocks.tmp".
        /// </summary>
        public const string HeaderInfoPrefix = "Header:";
        public const string FooterInfoPrefix = "Footer:";
        public const string ProviderIdLinePrefix = "ProviderId:";
        public const string FileNameExtension = ".rec";
        public const string TempMeasurementsFileNameExtension = ".tmp";
        public const string TempRecordingFileNameExtension = ".blocks.tmp";
        public const string RecordingNamePrefix = "Recording_";
        /// <summary>
        /// Marker payload: SetPreviousDataToNa writes it, and GetChartData treats it as "read this
        /// provider's data for the block from the file".
        /// </summary>
        public const string UnAvailableData = "n/a";

        public bool OnDemandChartDataLoading => true;

        private readonly DeviceType _baseDeviceType;
        private readonly IImportExportDeviceBusTypeRetriever _importExportDeviceBusTypeRetriever;
        private readonly IMeasurementValuesServiceContract _contract;
        /// <summary>
        /// At most one entry per header Id, because AddRecordingBlocks merges by Id; it is read and
        /// written only under _SyncLockObject.
        /// </summary>
        private readonly List<DataProvider> _dataProviders = new List<DataProvider>();
        /// <summary>
        /// GetDataProviderVersion takes the first header with a matching Id, so a later header with
        /// the same Id never changes the version it returns.
        /// </summary>
        private readonly List<ProviderHeader> _providerHeaders = new List<ProviderHeader>();
        /// <summary>
        /// Set only when blocks are merged into an Information provider that is already stored, not
        /// when that provider is first added; once set, CanAddRecordingBlock rejects further
        /// Information headers.
        /// </summary>
        private bool _hasBaseDeviceProviders;
        private readonly RecordingFileReader _reader;
        private readonly RecordingWriter _writer;

        /// <summary>
        /// Each timestamp holds a list, so several measurements can share one instant and repeated
        /// adds at that instant append to the same list.
        /// </summary>
        private readonly SortedDictionary<DateTimeOffset, List<MeasurementData>> _measurements = new SortedDictionary<DateTimeOffset, List<MeasurementData>>(TimeStampComparer);
        /// <summary>
        /// Maps provider id to timestamp to serialized payload; a payload equal to UnAvailableData
        /// means it has to be read from the file.
        /// </summary>
        private Dictionary<string, Dictionary<DateTimeOffset, string>> _chartsData = new Dictionary<string, Dictionary<DateTimeOffset, string>>();
        /// <summary>
        /// Cache that swaps the keys of ChartsData to timestamp then provider; an empty dictionary
        /// means it has not been built.
        /// </summary>
        private SortedDictionary<DateTimeOffset, Dictionary<string, string>> _chartsDataByTime = new SortedDictionary<DateTimeOffset, Dictionary<string, string>>(TimeStampComparer);
        /// <summary>
        /// Cache that joins Measurements and ChartsDataByTime per timestamp; it is rebuilt when
        /// empty, the same as the cache above.
        /// </summary>
        private SortedDictionary<DateTimeOffset, (List<MeasurementData> measurementData, Dictionary<string, string> chartsData)> _allDataByTime = new SortedDictionary<DateTimeOffset, (List<MeasurementData> measurementData, Dictionary<string, string> chartsData)>(TimeStampComparer);
        /// <summary>
        /// DateTimeOffset.CompareTo compares the UTC instants, so two values with different offsets
        /// that name the same instant are the same key.
        /// </summary>
        private static IComparer<DateTimeOffset> TimeStampComparer = Comparer<DateTimeOffset>.Create((d1, d2) => d1.CompareTo(d2));
        public SortedDictionary<DateTimeOffset, List<MeasurementData>> Measurements => _measurements;
        public Dictionary<string, Dictionary<DateTimeOffset, string>> ChartsData
        {
            get => _chartsData;
            set => _chartsData = value;
        }

        public SortedDictionary<DateTimeOffset, Dictionary<string, string>> ChartsDataByTime
        {
            get
            {
                // Count == 0 is the only "not built" test, so an empty ChartsData makes every read
                // try again. Example: {"A": {t1:"x"}, "B": {t1:"y", t2:"z"}} becomes {t1: {A:"x",
                // B:"y"}, t2: {B:"z"}}.
                if (_chartsDataByTime.Count == 0)
                {
                    foreach (var provider in ChartsData.Keys)
                    {
                        foreach (var timeStamp in ChartsData[provider].Keys)
                        {
                            if (!_chartsDataByTime.ContainsKey(timeStamp))
                            {
                                _chartsDataByTime.Add(timeStamp, new Dictionary<string, string>());
                            }
                            _chartsDataByTime[timeStamp][provider] = ChartsData[provider][timeStamp];
                        }
                    }
                }
                return _chartsDataByTime;
            }
        }

        public SortedDictionary<DateTimeOffset, (List<MeasurementData>, Dictionary<string, string>)> AllDataByTime
        {
            get
            {
                // Locks the cache instance itself rather than _SyncLockObject.
                lock (_allDataByTime)
                {
                    if (_allDataByTime.Count == 0)
                    {
                        // The union lists each timestamp once, and TryGetValue leaves the missing
                        // side null: a measurement only at t1 and a chart only at t2 give (list,
                        // null) at t1 and (null, dict) at t2.
                        foreach (var timeStamp in Measurements.Keys.Union(ChartsDataByTime.Keys))
                        {
                            List<MeasurementData> measurementData;
                            Dictionary<string, string> charsData;

                            ChartsDataByTime.TryGetValue(timeStamp, out charsData);
                            Measurements.TryGetValue(timeStamp, out measurementData);
                            _allDataByTime[timeStamp] = (measurementData, charsData);
                        }
                    }

                    return _allDataByTime;
                }
            }
        }
        /// <summary>
        /// Static, so all Recording instances share this one lock; every method that changes the
        /// collections takes it.
        /// </summary>
        private static readonly object _SyncLockObject = new object();

        
        public DateTimeOffset StartTime { get; set; }
        public DateTimeOffset EndTime { get; set; }
        /// <summary>
        /// When no measurements exist, both this and LastRecordingTime give DateTimeOffset.MinValue
        /// rather than throwing.
        /// </summary>
        public DateTimeOffset FirstRecordingTime => Measurements.Keys.Any() ? Measurements.Keys.First() : DateTimeOffset.MinValue;
        public DateTimeOffset LastRecordingTime => Measurements.Keys.Any() ? Measurements.Keys.Last() : DateTimeOffset.MinValue;
        public bool HasRecordedData { get; private set; } = false;
        public TimeSpan ElapsedTime => EndTime.Subtract(StartTime);
        /// <summary>
        /// "hh" is the TimeSpan hours part, which drops whole days: 1 day 2 h 3 min 4 s prints
        /// "02:03:04".
        /// </summary>
        public string ElapsedTimeString => $@"{ElapsedTime:hh\:mm\:ss}";
        public string Name { get; set; }
        /// <summary>
        /// Inserting at Name.Length appends, so "run1" becomes "run1.rec"; a null Name gives null.
        /// </summary>
        public string FileName => Name?.Insert(Name.Length, FileNameExtension);
        public string TempMeasurementsFileName => FileName + TempMeasurementsFileNameExtension;
        public string TempRecordingFileName => FileName + TempRecordingFileNameExtension;
        public string FilePath { get; set; }
        /// <summary>
        /// Appends to the full path, ".rec" included, and gives null when FilePath is null.
        /// </summary>
        public string TempMeasurementsFilePath => FilePath?.Insert(FilePath.Length, TempMeasurementsFileNameExtension);
        public string TempRecordingFilePath => FilePath?.Insert(FilePath.Length, TempRecordingFileNameExtension);

        public (string, string) CompatibilityTarget { get; set; }

        private readonly ILogger _logger;
        public DateTimeOffset LatestEntryTime
        {
            get
            {
                // Requires at least one measurement and a non-empty timestamp set for each
                // provider, because Max on an empty key set throws InvalidOperationException.
                DateTimeOffset latestEntryTime = Measurements.Keys.Max();

                foreach (var provider in ChartsData.Keys)
                {
                    DateTimeOffset providerLatestTime = ChartsData[provider].Keys.Max();
                    if (DateTimeOffset.Compare(latestEntryTime, providerLatestTime) < 0)
                    {
                        latestEntryTime = providerLatestTime;
                    }
                }
                return latestEntryTime;
            }
        }

        /// <summary>
        /// The reader and writer get this instance, so they share its collections and paths.
        /// </summary>
        public Recording(DeviceType baseDeviceType, IImportExportDeviceBusTypeRetriever importExportDeviceBusTypeRetriever, string filePath, IMeasurementValuesServiceContract contract, ILogger logger)
        {
            FilePath = filePath;
            CompatibilityTarget = default((string, string));
            _reader = new RecordingFileReader(this, logger);
            _importExportDeviceBusTypeRetriever = importExportDeviceBusTypeRetriever;
            _baseDeviceType = baseDeviceType;
            _contract = contract;
            _logger = logger;
            _writer = new RecordingWriter(this, logger);

            // Name becomes the file name without its extension; with a null path it stays null.
            UpdateName();

            // StartTime and EndTime start equal, so ElapsedTime is zero until Stop is called.
            EndTime = StartTime = DateTimeOffset.Now;
        }

        /// <summary>
        /// Chains with a null path and a null contract, so Name is built here from the StartTime
        /// that the chained constructor set, giving "Recording_" plus yyyyMMdd-HHmmss, and the path
        /// becomes folder plus that name plus ".rec".
        /// </summary>
        public Recording(DeviceType deviceTypeName, IImportExportDeviceBusTypeRetriever importExportDeviceBusTypeRetriever, string folderPath, (string Id, string Description) compatibilityTarget, ILogger logger)
            : this(deviceTypeName, importExportDeviceBusTypeRetriever, null, null, logger)
        {
            Name = RecordingNamePrefix + string.Format("{0:yyyyMMdd-HHmmss}", StartTime);
            FilePath = Path.Combine(folderPath, FileName);
            CompatibilityTarget = compatibilityTarget;
        }

        public void InitReader(string filePath = null)
        {
            // An explicit path overrides FilePath only for this call; FilePath itself is not
            // changed.
            _reader.OpenReader(filePath ?? FilePath);
        }

        public void InitWriter(bool append, string filePath = null)
        {
            _writer.OpenStream(filePath ?? FilePath, append);
        }

        public void CloseReader()
        {
            _reader.CloseReader();
        }

        public void CloseWriter()
        {
            _writer.CloseStream();
        }

        public void ClearData()
        {
            // Clears the source data and both caches under one lock, so a reader never sees stale
            // caches over empty data.
            lock (_SyncLockObject)
            {
                Measurements.Clear();
                ChartsData.Clear();
                ClearCaches();
            }
        }

        public void AddChartData(string providerId, DateTimeOffset dateTime, string chartData)
        {
            lock (_SyncLockObject)
            {
                if (!ChartsData.ContainsKey(providerId))
                {
                    ChartsData[providerId] = new Dictionary<DateTimeOffset, string>();
                }
                // A second payload for the same provider and timestamp replaces the first.
                ChartsData[providerId][dateTime] = chartData;
                ClearCaches();
            }
        }

        public void AddMeasurements(DateTimeOffset dateTime, List<MeasurementData> measurements)
        {
            lock (_SyncLockObject)
            {
                if (!Measurements.ContainsKey(dateTime))
                {
                    Measurements[dateTime] = new List<MeasurementData>();
                }
                // Appends rather than replaces: two calls at the same timestamp leave both lists'
                // items under that key.
                Measurements[dateTime].AddRange(measurements);
                ClearCaches();
                HasRecordedData = Measurements.Keys.Count > 0;
            }
        }

        public void AddMeasurements(Dictionary<DateTimeOffset, List<MeasurementData>> measurements)
        {
            lock (_SyncLockObject)
            {
                foreach (var timeStamp in measurements.Keys)
                {
                    // Merges in the same way as the single-timestamp overload, appending to any
                    // list that already exists.
                    if (!Measurements.Keys.Contains(timeStamp))
                    {
                        Measurements[timeStamp] = new List<MeasurementData>();
                    }
                    Measurements[timeStamp].AddRange(measurements[timeStamp]);
                }
                ClearCaches();
            }
        }

        public void AddOrUpdateChartsData(Dictionary<string, Dictionary<DateTimeOffset, string>> chartsData)
        {
            lock (_SyncLockObject)
            {
                foreach (var provider in chartsData.Keys)
                {
                    if (!ChartsData.ContainsKey(provider))
                    {
                        // A new provider gets the caller's inner dictionary itself; a known
                        // provider gets its payloads overwritten timestamp by timestamp.
                        ChartsData[provider] = chartsData[provider];
                    }
                    else
                    {
                        foreach (var timeStamp in chartsData[provider].Keys)
                        {
                            ChartsData[provider][timeStamp] = chartsData[provider][timeStamp];
                        }
                    }
                }
                ClearCaches();
            }
        }

        public void AddOrUpdateChartsData(string providerID, Dictionary<DateTimeOffset, string> chartsData, RecordingUpdateOption updatePolicy = RecordingUpdateOption.SingleBlock)
        {
            lock (_SyncLockObject)
            {
                if (!ChartsData.ContainsKey(providerID))
                {
                    // A provider seen for the first time stores the caller's dictionary itself.
                    // The caches are cleared before the early return.
                    ChartsData[providerID] = chartsData;
                    ClearCaches();
                    return;
                }
                // SingleBlock first marks every earlier payload of the provider as "n/a", so only
                // the incoming ones stay in memory. Example: {t1:"a"} updated with {t2:"b"}
                // becomes {t1:"n/a", t2:"b"}; any other option keeps "a".
                if (updatePolicy == RecordingUpdateOption.SingleBlock)
                {
                    SetPreviousDataToNa(providerID);
                }
                foreach (var timestamp in chartsData.Keys)
                {
                    ChartsData[providerID][timestamp] = chartsData[timestamp];
                }
                ClearCaches();
            }
        }

        private void SetPreviousDataToNa(string providerId)
        {
            var data = ChartsData[providerId];
            // ToList takes a snapshot of the keys, because assigning through the indexer while
            // enumerating Keys would invalidate the enumerator.
            foreach (var timestamp in data.Keys.ToList())
            {
                data[timestamp] = UnAvailableData;
            }
        }

        private void UpdateName()
        {
            if (FilePath != null)
            {
                Name = Path.GetFileNameWithoutExtension(FilePath);
            }
        }

        public bool CanAddRecordingBlock(ProviderHeader providerHeader)
        {
            // Headers other than Information are always accepted; Information is accepted only
            // until _hasBaseDeviceProviders is set.
            if (providerHeader.Id != ProviderHeader.Information.Id) return true;

            return !_hasBaseDeviceProviders;
        }

        public void AddRecordingBlocks(IEnumerable<DataProvider> dataProviders)
        {

            lock (_SyncLockObject)
            {
                foreach (var dataProvider in dataProviders)
                {
                    // The first batch for a header Id is stored as the passed object; later
                    // batches for that Id are merged into it block by block.
                    DataProvider currentDataProvider = _dataProviders.FirstOrDefault(x => x.Header.Id == dataProvider.Header.Id);
                    
                    if (currentDataProvider == null)
                    {
                        _dataProviders.Add(dataProvider);
                        continue;
                    }
                    foreach (var dataBlock in dataProvider.DataBlocks)
                    {
                        // The last block is read again for each incoming block, blocks added in
                        // this loop included, so only consecutive equal payloads are dropped:
                        // stored A plus incoming A, A, B adds only B, while A, B, A keeps both A
                        // entries.
                        var lastBlock = currentDataProvider.DataBlocks.LastOrDefault();
                        if (lastBlock != null && lastBlock.SerializedData == dataBlock.SerializedData)
                        {
                            continue;
                        }

                        currentDataProvider.DataBlocks.Add(dataBlock);
                    }

                    // Reached only on the merge path, because a newly added provider skips here
                    // through the continue above.
                    if (currentDataProvider.Header.Id == ProviderHeader.Information.Id)
                    {
                        _hasBaseDeviceProviders = true;
                    }
                }
            }
        }

        /// <summary>
        /// Called by the Add and Clear methods while they hold _SyncLockObject.
        /// </summary>
        internal void ClearCaches()
        {
            _chartsDataByTime.Clear();
            _allDataByTime.Clear();
        }

        public void Stop()
        {
            // StartTime plus (Now − StartTime) is the current instant expressed in StartTime's
            // offset.
            var elapsedTime = DateTimeOffset.Now - StartTime;
            EndTime = StartTime.Add(elapsedTime);
        }

        public void SaveHeader(Dictionary<IChartDataProvider, ProviderHeader> chartDataProviderHeaders)
        {
            // Passes straight to the writer created in the constructor.
            _writer.WriteHeader(chartDataProviderHeaders, true);
        }

        public void SaveFooter()
        {
            _writer.WriteFooter(true);
        }

        public void SaveData()
        {
            lock (_SyncLockObject)
            {
                // Holding the shared lock keeps the Add methods from changing the collections
                // while the writer runs.
                _writer.WriteData(true);
            }
        }

        public async Task SaveRecordingBlocksToTempFile()
        {
            // FileMode.Create truncates any existing temp file. Opening the stream sits outside
            // the try, so an open failure reaches the caller, while failures after that are only
            // logged.
            using (var stream =
                    new FileStream(TempRecordingFilePath, System.IO.FileMode.Create, FileAccess.Write))
            {
                try
                {
                    RecordingHeader recordingHeader = RecordingHeader.Current;
                    var recordingBlocks = await _importExportDeviceBusTypeRetriever.Retrive();
                    RecordingHeader recordingHeaderBlock;
                    recordingHeader.BaseDeviceType = _baseDeviceType.ToString();

                    recordingHeaderBlock = recordingHeader;
                    // The protocol field holds the ToString text of whatever the retriever
                    // returned.
                    recordingHeaderBlock.CommunicationProtocol = recordingBlocks.ToString();
                    
                    HMI.RecordingLib.Recording.Recording recording = new HMI.RecordingLib.Recording.Recording(recordingHeader);
                    // Only UpdateFrom runs under the lock; writing to the stream happens after the
                    // lock is released.
                    lock (_SyncLockObject)
                    {
                        recording.UpdateFrom(_dataProviders);
                    }
                    recording.WriteTo(stream);
                    recordingHeader = null;
                }
                catch (Exception ex)
                {
                    _logger.Error("Error occurred while saving Recording.", ex);
                }
            }
        }

        public bool IsCompatible((string, string) target)
        {
            (string Id, string Description) compatibilityTarget = CompatibilityTarget;
            // Either side equal to the default tuple, both strings null, gives false. Otherwise
            // only the Ids are compared: ("A","x") against ("A","y") is compatible.
            if (compatibilityTarget == default((string, string)))
            {
                return false;
            }
            (string Id, string Description) recordingCompatibilityTarget = target;
            if (recordingCompatibilityTarget == default((string, string)))
            {
                return false;
            }

            return recordingCompatibilityTarget.Id == compatibilityTarget.Id;
        }

        public void UpdateMetaData(string headerDetails)
        {
            // ByteString.FromBase64 throws FormatException on text that is not valid base64. The
            // header then replaces the target, times and name, but FilePath stays as it was.
            var recordingHeaderBlocks = ByteString.FromBase64(headerDetails);

            var recordingHeader = Header.Parser.ParseFrom(recordingHeaderBlocks);
            CompatibilityTarget = (recordingHeader.CompatibilityTargetId, recordingHeader.CompatibilityTargetDescription);
            EndTime = recordingHeader.EndTime;
            Name = recordingHeader.Name;
            StartTime = recordingHeader.StartTime;
        }

        public void UpdateData(List<HMI.RecordingLib.Recording.DataBlock> dataBlocks)
        {
            // Each block is base64-decoded and parsed as an InternalDataBlock, and each of its
            // measurements is mapped through a contract found by Id.
            using (var record = dataBlocks.GetEnumerator())
            {
                while (record.MoveNext())
                {
                    var dataBlock = record.Current;
                    var timeStamp = dataBlock.Timestamp;
                    var buffer = ByteString.FromBase64(dataBlock.SerializedData);
                    var data = InternalDataBlock.Parser.ParseFrom(buffer);

                    var measurements = data.MeasurementsData;
                    foreach (var measurement in measurements)
                    {
                        // The Totalizer category picks the totalizer contracts and every other
                        // category picks the measurement contracts; an Id with no match is
                        // skipped.
                        var measurementContract = GetMeasurementContract(_contract, measurement.Id, measurement.Category == MeasurementCategory.Totalizer);
                        if (measurementContract == null)
                        {
                            continue;
                        }

                        var measurementData = measurement.ToMeasurementData(measurementContract, _contract.SupportedQualityStatuses);
                        // Every measurement is stamped with its block's timestamp, which is also
                        // its key in Measurements.
                        measurementData.TimeStamp = timeStamp;

                        if (!Measurements.TryGetValue(timeStamp, out var measurementActivities))
                        {
                            measurementActivities = new List<MeasurementData>();
                            Measurements[timeStamp] = measurementActivities;
                        }

                        measurementActivities.Add(measurementData);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when the selected contract collection is null or no contract has the Id;
        /// otherwise it returns the first match from a linear search.
        /// </summary>
        private IMeasurementContract GetMeasurementContract(IMeasurementValuesServiceContract contract, string id, bool isTotalizer)
        {
            if (isTotalizer)
            {
                var totalizerContracts = contract.TotalizerContracts;

                if (totalizerContracts == null)
                {
                    return null;
                }

                var totalizerContractsList = totalizerContracts.ToList();

                if (totalizerContractsList == null)
                {
                    return null;
                }
                
                return totalizerContractsList.FirstOrDefault(x => x.Id == id);
            }

            var measurementContracts = contract.MeasurementContracts;

            if (measurementContracts == null)
            {
                return null;
            }

            var measurementContractsList = measurementContracts.ToList();

            if (measurementContractsList == null)
            {
                return null;
            }
            
            return measurementContractsList.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>
        /// DataBlocks uses the first stored measurement time, which is MinValue when there is none;
        /// every other mode uses StartTime.
        /// </summary>
        public DateTimeOffset GetStartTime(PlayMode playMode)
        {
            DateTimeOffset startTime;
            switch (playMode)
            {
                case PlayMode.DataBlocks:
                    startTime = FirstRecordingTime;
                    break;

#pragma warning disable 162
                default:
                    startTime = StartTime;
                    break;
#pragma warning restore 162
            }
            return startTime;
        }

        public DateTimeOffset GetEndTime(PlayMode playMode)
        {
            switch (playMode)
            {
                case PlayMode.DataBlocks:
                    return LastRecordingTime;
                default:
                    return EndTime;
            }
        }

        /// <summary>
        /// Works in two passes: payloads held in memory are decoded at once, and providers marked
        /// "n/a" are collected, read from the file for blockNo, then decoded the same way. Each
        /// decode gets the provider's header version, or null when the provider has no header.
        /// </summary>
        public Dictionary<string, IChartData> GetChartData(Dictionary<string, string> serializedChartDataByProvider, uint blockNo, Func<string, string, string, IChartData> getChartData)
        {
            Dictionary<string, IChartData> chartDataByProvider = new Dictionary<string, IChartData>();
            List<string> loadFromStreamRequired = new List<string>();
            foreach (var provider in serializedChartDataByProvider.Keys)
            {
                string serializedData = serializedChartDataByProvider[provider];
                if (serializedData == UnAvailableData)
                {
                    loadFromStreamRequired.Add(provider);
                    continue;
                }
                
                string dataProviderVersion = GetDataProviderVersion(provider);
                chartDataByProvider[provider] = getChartData(provider, dataProviderVersion, serializedData);
            }

            // The reader is called even when no provider is marked "n/a", with an empty list.
            Dictionary<string, string> serializedData1 = _reader.ParseProviderData(loadFromStreamRequired, blockNo);
            foreach (var provider in serializedData1.Keys)
            {
                string serializedData = serializedData1[provider];
                string dataProviderVersion = GetDataProviderVersion(provider);
                chartDataByProvider[provider] = getChartData(provider, dataProviderVersion, serializedData);
            }

            return chartDataByProvider;
        }

        internal void AddProviderHeader(ProviderHeader header)
        {
            _providerHeaders.Add(header);
        }

        public string GetDataProviderVersion(string providerID)
        {
            // Gives null when no header with this Id was added.
            return _providerHeaders.FirstOrDefault(x => x.Id == providerID)?.Version;
        }

        public void LoadAll()
        {
            _reader.ParseMeasurementsAndSpectrum();
        }

        internal void ReloadReaderAndName()
        {
            // Parses the file again, then derives Name from FilePath once more.
            _reader.ParseAll();
            UpdateName();
        }

        public Dictionary<string, string> UpdateDataBlock(List<string> providerIds, uint blockNo)
        {
            // Uses the same reader call that GetChartData uses for "n/a" providers, but returns
            // the raw payloads without decoding them.
            return _reader.ParseProviderData(providerIds, blockNo);
        }
    }
}
