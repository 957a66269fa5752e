using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Utils;
using DeviceMetaInfo;
using Level.ImportExport;
using LogLibrary;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.ServiceModel;
using MeasurementValuesService.Properties;
using TextResources;
using Prism.Events;
using HMI.RecordingLib.Recording;
using HMI.RecordingLib.Providers.Measurements;
using HMI.RecordingLib.Common;
using System.Reflection;
using Comunication.Utils;
using Google.Protobuf;

namespace MeasurementValuesService
{
    /// <summary>
    ///     Defines a recorder with all relevant functionalities
    /// </summary>
    public class Recorder : IRecorder
    {
        /// <summary>
        ///     The default error MSG to log.
        /// </summary>
        private readonly string ErrorLogging = SDTextResources.HMI_ERROR_LOGGING;

        /// <summary>
        ///     The measurements Id.
        /// </summary>
        private readonly string MeasurementsId = ProviderHeader.Measurements.Id;

        /// <summary>
        ///     Class logger.
        /// </summary>
        private readonly ILogger logger;

        /// <summary>
        ///     The base device type.
        /// </summary>
        private readonly DeviceType baseDeviceType;

        /// <summary>
        ///     The import export device bus type retriever.
        /// </summary>
        private readonly IImportExportDeviceBusTypeRetriever importExportDeviceBusTypeRetriever;

        /// <summary>
        ///     The measurement values service contract.
        /// </summary>
        private readonly IMeasurementValuesServiceContract measurementValuesServiceContract;

        /// <summary>
        ///     The recordings folder path to save to the temp location
        /// </summary>
        private readonly string recordingsFolderPath;

        /// <summary>
        ///     The cancellation token source.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;

        /// <summary>
        ///     The recording task.
        /// </summary>
        private Task recordingTask;

        /// <summary>
        ///     Counter used for waiting a certain amount of measurements updates before recording/saving to file
        /// </summary>
        private int measurementsReceivedCounter;

        /// <summary>
        ///     List of all chart data providers.
        /// </summary>
        private IList<IChartDataProvider> chartDataProviders;

        /// <summary>
        ///     List of all recording block providers.
        /// </summary>
        private IList<IRecordingBlockProvider> recordingBlockProviders;

        /// <summary>
        ///     List of all providers with corresponding header.
        /// </summary>
        private Dictionary<IChartDataProvider, ProviderHeader> chartDataProviderHeaders;

        /// <summary>
        ///     Gets the current recording file, null if no recording taking place.
        /// </summary>
        public IRecording CurrentRecording => recording;

        /// <summary>
        ///     Backing field for the event aggregator
        /// </summary>
        private IEventAggregator eventAggregator;

        /// <summary>
        ///     The current recording, created whenever a new recording is about to start.
        /// </summary>
        private Recording recording;

        /// <summary>
        ///     Indicates if measurements are currently being recorded
        /// </summary>
        private bool isRecording;

        /// <summary>
        ///     Indicate whether app is currently recording
        /// </summary>
        public bool IsRecording
        {
            get => isRecording;
            private set
            {
                // The event is published only on an actual change, so repeated sets do not notify
                // subscribers twice.
                if (isRecording == value)
                {
                    return;
                }

                isRecording = value;
                eventAggregator.GetEvent<MeasurementsRecordingEvent>().Publish(isRecording);
            }
        }

        /// <summary>
        ///     The recorded compatibility target
        /// </summary>
        private (string Id, string Description) compatibilityTarget;

        /// <summary>
        /// Compatibility target to be used for the current recording
        /// </summary>
        public (string, string) CompatibilityTarget
        {
            get => compatibilityTarget;
            set => compatibilityTarget = value;
        }

        /// <summary>
        ///     Indicates that a compatibility target has been set
        /// </summary>
        public bool IsCompatibilitySet => compatibilityTarget.Id != null || compatibilityTarget.Description != null;

        /// <summary>
        ///     Autoreset event that blocks with some pace
        /// </summary>
        private readonly AutoResetEvent pacedDataResetEvent = new AutoResetEvent(false);

        /// <summary>
        ///     Object to lock measurements saved for
        /// </summary>
        private object measurementsLockObj = new object();

        /// <summary>
        ///     Initializes a new instance of the <see cref="Recorder" /> class.
        /// </summary>
        /// <param name="baseDeviceType">The base device type.</param>
        /// <param name="importExportDeviceBusTypeRetriever">The import export device bus type retriever.</param>
        /// <param name="contract">The contract.</param>
        /// <param name="recordingsFolderPath">The recordings folder path.</param>
        /// <param name="eventAggregator">Event aggregator, used to subscribe and publish events.</param>
        /// <param name="logger">Class logger.</param>
        public Recorder(
            DeviceType baseDeviceType,
            IImportExportDeviceBusTypeRetriever importExportDeviceBusTypeRetriever,
            IMeasurementValuesServiceContract contract,
            string recordingsFolderPath,
            IEventAggregator eventAggregator,
            ILogger logger)
        {
            this.baseDeviceType = baseDeviceType;
            this.importExportDeviceBusTypeRetriever = importExportDeviceBusTypeRetriever;
            measurementValuesServiceContract = contract;
            this.eventAggregator = eventAggregator;
            this.logger = logger;
            this.recordingsFolderPath = recordingsFolderPath;

            // The subscription is active for the whole lifetime of the recorder; events that
            // arrive while not recording are ignored in the handler.
            this.eventAggregator
                .GetEvent<MeasurementsAvailableEvent>()
                .Subscribe(payload => OnMeasureSubscriptionReceived(payload));
        }

        /// <summary>
        ///     This method initializes the list of chart data providers and subscribes to the event aggregator accordingly
        /// </summary>
        /// <param name="chartDataProviders">A list of chart data providers</param>
        public void InitializeChartDataProviders(IList<IChartDataProvider> chartDataProviders)
        {
            this.chartDataProviders = chartDataProviders;

            chartDataProviderHeaders = new Dictionary<IChartDataProvider, ProviderHeader>();
            foreach (var provider in chartDataProviders)
            {
                // Each provider gets one header, keyed by provider instance. A provider listed
                // twice keeps the header built last.
                chartDataProviderHeaders[provider] = (new ProviderHeader
                {
                    Id = provider.ProviderID,
                    Description = provider.Description,
                    Version = provider.Version,
                    Details = string.Empty
                });
            }
        }

        /// <summary>
        /// This method initializes the list of recording block providers and subscribe to the event aggregator accordingly
        /// </summary>
        /// <param name="recordingBlockProviders">A list of recording block providers</param>
        public void InitializeRecordingBlockProviders(IList<IRecordingBlockProvider> recordingBlockProviders)
        {
            this.recordingBlockProviders = recordingBlockProviders;
        }

        /// <summary>
        ///     This method is called every time new measurement values are available.
        ///     Measurements will be stored into the recording.
        /// </summary>
        /// <param name="measurementData">The measurement values.</param>
        private void OnMeasureSubscriptionReceived(MeasurementsAvailablePayload measurementData)
        {
            // The lock serializes concurrent measurement events, so the counter and the recording
            // buffer are updated by one event at a time.
            lock (measurementsLockObj)
            {
                if (!IsRecording)
                {
                    return;
                }

                var time = measurementData.ReadTime;

                // Measurements read before the recording started are dropped, so the file never
                // holds data older than its start time.
                if (time < recording.StartTime)
                {
                    return;
                }

                SaveMeasurementData(measurementData, time);

                // Only a negative SavingPace switches to count-based saving; zero or positive
                // values leave saving to the timer in MeasurementRecordTask, so no counting
                // happens here.
                if (measurementValuesServiceContract.SavingPace >= 0)
                {
                    return;
                }

                ++measurementsReceivedCounter;

                // The absolute value is the number of updates per save, e.g. SavingPace -5 signals
                // the saving loop on every 5th received update.
                if (measurementsReceivedCounter != Math.Abs(measurementValuesServiceContract.SavingPace))
                {
                    return;
                }

                measurementsReceivedCounter = 0;
                // This wakes the saving loop, which blocks on this event while the pace is
                // negative; the counter is reset first so the next batch starts from zero.
                pacedDataResetEvent.Set();
            }
        }

        /// <summary>
        /// Saves the measurement data
        /// </summary>
        /// <param name="measurementData">The measurement data to save</param>
        /// <param name="time">The time for the measurements</param>
        private void SaveMeasurementData(MeasurementsAvailablePayload measurementData, DateTimeOffset time)
        {
            // Only measurements flagged visible are recorded; chart data is recorded for every
            // provider in the payload.
            var visibleMeasurementsData = measurementData.MeasurementsData.Where(x => x.IsVisible).ToList();
            recording.AddMeasurements(time, visibleMeasurementsData);

            foreach (var chartData in measurementData.ChartsData)
            {
                recording.AddChartData(chartData.ProviderId, time, chartData.Serialize());
            }

            HandleRecordingBlockProviders(time);
        }

        private void HandleRecordingBlockProviders(DateTimeOffset time)
        {
            string serializedData = null;
            var dataProviders = new List<DataProvider>();
            DataBlock dataBlock = null;
            // Add the data of the block providers
            foreach (var recordingBlockProvider in this.recordingBlockProviders)
            {
                // Providers the recording refuses are skipped without calling them for data.
                if (!recording.CanAddRecordingBlock(recordingBlockProvider.ProviderHeader))
                {
                    continue;
                }
                var base64BlockData = recordingBlockProvider.GetBase64BlockData();
                // A provider whose data fetch fails is skipped for this timestamp only and is
                // asked again on the next update.
                if (!base64BlockData.IsSuccess)
                {
                    continue;
                }
                var dataProvider = new DataProvider(recordingBlockProvider.ProviderHeader);

                // On success, ExtendedStatus carries the provider's base64 block data.
                serializedData = base64BlockData.ExtendedStatus;

                dataBlock = new DataBlock
                {
                    Timestamp = time,
                    SerializedData = serializedData
                };
                dataProvider.DataBlocks.Add(dataBlock);
                dataProviders.Add(dataProvider);
            }
            // This is called even when no provider contributed, which passes an empty list.
            recording.AddRecordingBlocks(dataProviders);
        }

        /// <summary>
        ///     This methods handles the start of a recording.
        /// </summary>
        public void StartRecording()
        {
            // A second start while recording is ignored, so the running recording and its task are
            // kept.
            if (IsRecording)
            {
                return;
            }

            cancellationTokenSource = new CancellationTokenSource();
            // A new recording is created on every start. It takes the compatibility target as it
            // is at this moment.
            recording = new Recording(baseDeviceType, importExportDeviceBusTypeRetriever, recordingsFolderPath, CompatibilityTarget, logger);
            IsRecording = true;

            recordingTask = Task.Run(() => MeasurementRecordTask(cancellationTokenSource.Token));
        }

        /// <summary>
        /// Handles the task in which the measurements are saved
        /// </summary>
        private async Task MeasurementRecordTask(CancellationToken token)
        {
            // A negative pace is clamped to a zero interval here, because the loop is then
            // throttled by waiting on the reset event rather than by the timer.
            var savingPace = measurementValuesServiceContract.SavingPace < 0 ? 0 : measurementValuesServiceContract.SavingPace;

            try
            {
                // The header is written once, before any data, with a fresh writer (no uncommitted
                // data), so every later save appends after it.
                recording.InitWriter(append: false, recording.TempMeasurementsFilePath);
                recording.SaveHeader(chartDataProviderHeaders);
                recording.CloseWriter();

                await PeriodicTask
                        .Run(async () =>
                        {
                            if (measurementValuesServiceContract.SavingPace < 0)
                            {
                                // This blocks until enough updates have arrived. StopRecording
                                // also sets the event so the loop can wake up and see the
                                // cancellation.
                                pacedDataResetEvent.WaitOne();
                            }

                            // After cancellation the iteration returns without writing, so data
                            // added after the last save is not written by this loop.
                            if (token.IsCancellationRequested)
                            {
                                return;
                            }

                            // The buffer is checked, written and cleared under the handler's
                            // lock, so a measurement that arrives meanwhile is neither read while
                            // it changes nor cleared unwritten; it waits for the next save.
                            lock (measurementsLockObj)
                            {
                                // The file is only reopened when data is buffered, so idle
                                // intervals never touch the temp file.
                                if (!recording.AllDataByTime.Any())
                                {
                                    return;
                                }

                                recording.InitWriter(append: true, recording.TempMeasurementsFilePath);
                                recording.SaveData();
                                // The buffer is cleared only after the data is written, so every
                                // save appends just the data received since the previous save.
                                recording.ClearData();
                            }

                            await recording.SaveRecordingBlocksToTempFile();
                            recording.CloseWriter();
                        }, TimeSpan.FromMilliseconds(savingPace), token);

                // The footer is written only when the periodic loop returns normally. If it ends
                // by throwing, the catch blocks run instead and no footer is written.
                recording.InitWriter(append: true, recording.TempMeasurementsFilePath);
                recording.SaveFooter();
                recording.CloseWriter();
            }
            catch (TaskCanceledException)
            {
                logger.Debug("Task Cancelled!", "Recorder.cs", 238, SDTextResources.HMI_ERROR_LOGGING);
            }
            catch (Exception e)
            {
                logger.Error("An exception was caught!", e, "Recorder.cs", 242);
            }
            finally
            {
                // This runs on every exit path, so the buffer is emptied and the writer closed
                // even after a failure.
                recording.ClearData();
                recording.CloseWriter();
            }
        }

        /// <summary>
        ///     This methods handles the stop of a recording.
        /// </summary>
        public async Task StopRecording()
        {
            if (!IsRecording)
            {
                return;
            }

            // The flag is cleared before cancelling, so the measurement handler stops adding data
            // before the saving loop is told to end.
            IsRecording = false;
            recording.Stop();

            if (cancellationTokenSource == null || recordingTask == null)
            {
                return;
            }

            cancellationTokenSource.Cancel();
            // This releases a loop that may be blocked waiting for the count-based signal; without
            // it the await below could wait for updates that never come.
            pacedDataResetEvent.Set();

            try
            {
                // The task is awaited before the token source is disposed, so the loop never
                // checks a disposed token.
                await recordingTask;
            }
            catch (TaskCanceledException tCancelledEx)
            {
                logger.Error("Task Cancelled! ", tCancelledEx, "Recorder.cs", 478);
            }

            cancellationTokenSource.Dispose();
            cancellationTokenSource = null;
            recordingTask = null;
        }

        /// <summary>
        /// Exports the current recording to the desired path, the recording needs to be stopped for it to be exported.
        /// </summary>
        /// <param name="destinationRecordingFilePath">Where to export the recording</param>
        /// <param name="deleteSourceFile">Whether to delete the original temporary file</param>
        /// <exception cref="Exception">Thrown if any problem occurs</exception>
        public void ExportCurrentRecording(string destinationRecordingFilePath, bool deleteSourceFile = true)
        {
            string newTempMeasurementsFile = null;

            // A null destination means the recording is exported to its own file path.
            destinationRecordingFilePath ??= CurrentRecording.FilePath;

            // The temp measurements file must already exist here. The stream is kept open until
            // UpdateDestinationFile has finished, including its cleanup.
            using var measurementsStream = new FileStream(recording.TempMeasurementsFilePath, FileMode.Open, FileAccess.Read);

            newTempMeasurementsFile = recording.TempRecordingFilePath;
            
            UpdateDestinationFile(measurementsStream, newTempMeasurementsFile, destinationRecordingFilePath);
        }

        /// <summary>
        /// Discard the current recording
        /// </summary>
        public void DiscardCurrentRecording()
        {
            try
            {
                File.Delete(recording.TempMeasurementsFilePath);
                File.Delete(recording.TempRecordingFilePath);
            }
            catch(Exception e)
            {
                logger.Error($"Deleting files {recording.TempMeasurementsFilePath} or {recording.TempRecordingFilePath}" +
                             $" threw an exception, details: {e}", null, "Recorder.cs", 504);
            }
        }

        /// <summary>
        /// Cleans up the orphan .hmi_meas files
        /// </summary>
        public void CleanUpOrphanTempFiles()
        {
            var directory = new DirectoryInfo(recordingsFolderPath);
            foreach(var file in directory.EnumerateFiles())
            {
                // Only files with the recording extension are rebuilt; names that also end with
                // the temp measurements extension are skipped.
                if (file.Extension != Recording.TempMeasurementsFileNameExtension || file.Name.EndsWith(Recording.TempRecordingFileNameExtension))
                {
                    continue;
                }

                using var readStreamFile = new FileStream(file.FullName, FileMode.OpenOrCreate, FileAccess.Read);
                
                // The destination path is the file name with the recording extension removed, and
                // the temporary recording file is the same name with the temp measurements
                // extension.
                var measurementsFilePath = readStreamFile.Name.Replace(Recording.TempMeasurementsFileNameExtension, string.Empty);
                var recordingFilePath = readStreamFile.Name.Replace(Recording.TempMeasurementsFileNameExtension, Recording.TempRecordingFileNameExtension);

                //Update the orphan file
                UpdateDestinationFile(readStreamFile, recordingFilePath, measurementsFilePath);
            }
        }

        ///<summary>
        /// Updates the destination file with the temporary file(s) measurements and chart data.
        /// Will try to delete the artifacts once it is done
        /// </summary>
        /// <param name="measurementsStream">The temporary timestamped measurements stream</param>
        /// <param name="temporaryRecordingFilePath">The true temporary recording file path</param>
        /// <param name="destinationRecordingFilePath">The recording file path to update</param>
        private void UpdateDestinationFile(FileStream measurementsStream, string temporaryRecordingFilePath, string destinationRecordingFilePath)
        {
            var rebuilt = false;
            try
            {
                // An existing destination is removed first. If the delete fails, the failure is
                // logged and the rebuild goes on, and the later FileMode.Create truncates the file
                // anyway.
                if (File.Exists(destinationRecordingFilePath))
                {
                    try
                    {
                        File.Delete(destinationRecordingFilePath);
                    }
                    catch (Exception e)
                    {
                        logger.Error($"An unexpected error occured while trying to delete the existing recording file: {e}", null, "Recorder.cs", 264);
                    }
                }

                var serializedChartDataByProviderIdByTime = new Dictionary<DateTimeOffset, Dictionary<string, string>>();
                var serializedProviderHeaders = new Dictionary<string, string>();

                //First pass to check and save the content from the current file
                SaveMeasurementStreamData(measurementsStream, out serializedChartDataByProviderIdByTime, out serializedProviderHeaders);

                // With no timestamped data no destination file is written, but the finally block
                // still deletes both source files.
                if (!serializedChartDataByProviderIdByTime.Any())
                {
                    rebuilt = true;
                    return;
                }

                // Measurements might not contain any data in case of recording fault
                // so we create some recording object with empty data
                HMI.RecordingLib.Recording.Recording restoredRecording = null;
                using (var recordedStream = new FileStream(temporaryRecordingFilePath, FileMode.Open, FileAccess.Read))
                {
                    try
                    {
                        // A null argument and the All option are passed to the parser. If parsing
                        // fails, an empty recording with a blank header is used instead, so the
                        // measurement data can still be written.
                        restoredRecording = new RecordingFileParser(null).Parse(recordedStream, RecordingFileParser.Options.All);
                    }
                    catch (Exception e)
                    {
                        logger.Error($"An unexpected error occured while trying to parse the recording! \n {e}", null, "Recorder.cs", 283);
                        restoredRecording = new HMI.RecordingLib.Recording.Recording(new RecordingHeader());
                    }
                }
                
                using var writeStreamFile = new FileStream(destinationRecordingFilePath, FileMode.Create, FileAccess.Write);

                //Second pass to check and save the content from the current file
                restoredRecording.UpdateFrom(serializedChartDataByProviderIdByTime, serializedProviderHeaders);
                restoredRecording.SetFileName(Path.GetFileName(destinationRecordingFilePath));
                restoredRecording.WriteTo(writeStreamFile);
                rebuilt = true;
            }
            catch(Exception e)
            {
                logger.Error($"An unexpected error occured while trying to update the orphan measurements file: {e}", null, "Recorder.cs", 299);
            }
            finally
            {
                // Both source files are deleted once the rebuild has written the destination or
                // found nothing to write. After a failed rebuild they are kept, so the recording
                // is not lost and the orphan clean-up can rebuild it again.
                try
                {
                    //Deletes the artifacts
                    if (rebuilt)
                    {
                        File.Delete(measurementsStream.Name);
                        File.Delete(temporaryRecordingFilePath);
                    }
                }
                catch (Exception e2)
                {
                    logger.Error($"An unexpected error occured while trying to clean artifacts : {e2}", null, "Recorder.cs", 310);
                }
            }
        }

        /// <summary>
        /// Updates the recording with the given measurements data and chart data
        /// </summary>
        /// <param name="recording">The record to update</param>
        /// <param name="serializedDataBlocksByTimeAndProviderId">The measurements data and chart data by providerId</param>
        /// <param name="serializedProviderHeader">The provider headers</param>
        public void UpdateFrom(HMI.RecordingLib.Recording.Recording recording, 
            Dictionary<DateTimeOffset, Dictionary<string, string>> serializedDataBlocksByTimeAndProviderId,
            string serializedProviderHeader)
        {
            var updatedProviders = new Dictionary<string, DataProvider>();

            foreach (var time in serializedDataBlocksByTimeAndProviderId.Keys)
            {
                foreach(var providerId in serializedDataBlocksByTimeAndProviderId[time].Keys)
                {
                    var base64SerializedData = serializedDataBlocksByTimeAndProviderId[time][providerId];

                    //If dataProvider already saved, use it and update it with current dataBlock
                    if (!updatedProviders.TryGetValue(providerId, out var provider))
                    {
                        provider = new DataProvider(HMI.RecordingLib.Recording.ProviderHeader.Measurements);
                        provider.Header = HMI.RecordingLib.Recording.ProviderHeader.Measurements;
                        provider.Header.Details = base64SerializedData;

                        updatedProviders[providerId] = provider;
                    }

                    provider.DataBlocks.Add(new DataBlock
                    {
                        Timestamp = time,
                        SerializedData = base64SerializedData
                    }); 
                }
            }

            //Integrate the updated providers to the recording
            foreach(var provider in updatedProviders.Values)
            {
                // Providers are appended, so any providers already parsed into the recording are
                // kept alongside these.
                recording.DataProviders.Add(provider);
            }
        }

        /// <summary>
        /// Retrieves the necessary measurement data from the given stream.
        /// </summary>
        /// <param name="measurementsStream">The measurements stream</param>
        /// <param name="serializedDataBlockByTimeAndProviderId"></param>
        /// <param name="serializedProviderHeader"></param>
        private void SaveMeasurementStreamData(
            FileStream measurementsStream,
            out Dictionary<DateTimeOffset, Dictionary<string, string>> serializedDataBlockByTimeAndProviderId,
            out Dictionary<string, string> serializedProviderHeader)
        {
            var measurementHeader = new HMI.RecordingLib.Providers.Measurements.Header();
            serializedProviderHeader = new Dictionary<string, string>();

            // The stream is rewound because the caller may already have moved its position.
            measurementsStream.Position = 0;
            using (var sr = new StreamReader(measurementsStream))
            {
                serializedDataBlockByTimeAndProviderId = new Dictionary<DateTimeOffset, Dictionary<string, string>>();
                
                var time = DateTimeOffset.MinValue;
                var providerId = string.Empty;
                var doesNextLineContainsRelevantData = false;

                while (sr.ReadLine() is { } readLine)
                {
                    //If contains "*", probably header data
                    if (readLine.StartsWith("*"))
                    {
                        // A header line is "*" followed by ';'-separated fields. The measurements
                        // header has five fields (id, start time, name, compatibility id,
                        // compatibility description); other provider headers have two (id,
                        // serialized header).
                        var tickAndProviderIdAndData = readLine.Substring(1).Split(';');

                        var tick = tickAndProviderIdAndData[0];

                        switch (tick)
                        {
                            //Store header format
                            case var someTick when someTick == MeasurementsId:
                                measurementHeader.StartTime = HMI.RecordingLib.Recording.Extensions.DeserializeDateTimeOffset(tickAndProviderIdAndData[1]);
                                measurementHeader.Name = tickAndProviderIdAndData[2];
                                measurementHeader.CompatibilityTargetId = tickAndProviderIdAndData[3];
                                measurementHeader.CompatibilityTargetDescription = tickAndProviderIdAndData[4];
                                break;
                            default:
                                //Else store provider header format
                                serializedProviderHeader[tick] = tickAndProviderIdAndData[1];
                                break;
                        }

                        continue;

                    }
                    //If starts with "@", store the serialized end Timestamp
                    if (readLine.StartsWith("@"))
                    {
                        // The end timestamp line appears only if a footer was written, so it can
                        // be missing after an interrupted session.
                        readLine = readLine.Replace("@", string.Empty);
                        measurementHeader.EndTime = HMI.RecordingLib.Recording.Extensions.DeserializeDateTimeOffset(readLine);
                    }
                    //If contains "$", this is a timestamp for measurements, should always be the first encountered in the file
                    else if (readLine.StartsWith("$"))
                    {
                        // A "$" line opens a new time block. The same timestamp appearing twice
                        // replaces the data read earlier for it.
                        time = HMI.RecordingLib.Recording.Extensions.DeserializeDateTimeOffset(readLine);
                        serializedDataBlockByTimeAndProviderId[time] = new Dictionary<string, string>();
                    }
                    //If contains "#", store the next line as a chart data
                    else if (readLine.StartsWith("#"))
                    {
                        providerId = readLine.Substring(1);
                        // Add throws on a provider id repeated within one timestamp, and the
                        // caller's catch then aborts the rebuild. A "#" line before any "$" line
                        // indexes with DateTimeOffset.MinValue, which is not a key, and also
                        // throws.
                        serializedDataBlockByTimeAndProviderId[time].Add(providerId, string.Empty);
                        doesNextLineContainsRelevantData = true;
                    }
                    //Else store the line based on type
                    else if (doesNextLineContainsRelevantData)
                    {
                        var serializedExternalData = readLine;

                        // Data from other providers is a base64 ExternalDataBlock, and only its
                        // inner serialized data is kept. Measurement data is stored as read.
                        if (providerId != MeasurementsId)
                        {
                            var dataBlock = ExternalDataBlock.Parser.ParseFrom(ByteString.FromBase64(readLine));
                            serializedExternalData = dataBlock.SerializedData;
                        }
                        
                        serializedDataBlockByTimeAndProviderId[time][providerId] = serializedExternalData;
                        // Only the single line after a "#" line is taken as data; any further
                        // lines are ignored until the next marker.
                        doesNextLineContainsRelevantData = false;
                    }
                }
            }

            // Measurements includes empty records. Do not create a file in that case.
            if (!serializedDataBlockByTimeAndProviderId.Any())
            {
                // No timestamps means there is nothing to restore, so no measurements provider
                // header is produced.
                return;
            }

            var header = measurementHeader;
            if (header.EndTime == null)
            {
                // Without a footer, the end time falls back to the latest recorded timestamp, so
                // an interrupted recording still gets an end time.
                header.EndTime = serializedDataBlockByTimeAndProviderId.Keys.Max();
            }
            var headerProvider = new ProviderHeader()
            {
                Id = MeasurementsId,
                Description = Resources.Recorder_MeasurementsProviderDescription,
                Version = Resources.Recorder_MeasurementsProviderVersion,
                Details = header.ToByteString().ToBase64()
            };
            // The measurements header is stored as base64 of the protobuf-encoded provider header,
            // whose Details holds the encoded measurement header itself.
            serializedProviderHeader[MeasurementsId] = headerProvider.ToByteString().ToBase64();

        }

    }
}
