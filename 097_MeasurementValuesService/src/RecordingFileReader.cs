/*
 * Reads a recording file through one shared StreamReader and copies what the parser finds into the
 * Recording given at construction. OpenReader supplies the reader that every parse method reads
 * from. ParseMeasurementsAndSpectrum and ParseAll only build parser options and pass them to
 * ApplyRecording. ApplyRecording registers the provider headers, sends measurement blocks to
 * UpdateData and turns other providers' blocks into chart data keyed by timestamp.
 * ParseProviderData instead takes a single block per requested provider, stores it as chart data
 * and also returns it by provider id.
 */
using HMI.RecordingLib.Recording;
using LogLibrary;
using MeasurementValuesService.Contract;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace MeasurementValuesService
{
	internal class RecordingFileReader
	{
		public RecordingFileReader(Recording recording, ILogger logger)
		{
			this.recording = recording;
			this.logger = logger;
			this.parser = new HMI.RecordingLib.Recording.RecordingFileParser(logger);
		}

		public void OpenReader(string path)
		{
			// An earlier reader is closed before the new one replaces it, so reopening does not
			// leave the previous file open.
			StreamReader streamReader = this.reader;
			if (streamReader != null)
			{
				streamReader.Close();
			}
			this.reader = new StreamReader(path);
		}

		public void CloseReader()
		{
			StreamReader streamReader = this.reader;
			if (streamReader == null)
			{
				return;
			}
			streamReader.Close();
		}

		public Dictionary<string, string> ParseProviderData(List<string> providerIds, uint index)
		{
			Dictionary<string, string> dataByProviderId = new Dictionary<string, string>();
			// With no provider ids the reader is not touched and an empty dictionary is returned.
			if (providerIds.Count == 0)
			{
				return dataByProviderId;
			}
			string[] providerIdArray = providerIds.ToArray();
			// Both interval ends are index - 1, so index 5 asks the parser for the single position
			// 4.
			HMI.RecordingLib.Recording.RecordingFileParser.Options options = new HMI.RecordingLib.Recording.RecordingFileParser.Options().SetInterval(index - 1U, index - 1U).ParseDataForProviders(providerIdArray).LoadDataForProviders(providerIdArray);
			HMI.RecordingLib.Recording.Recording parsedRecording = this.parser.Parse(this.reader, options);
			foreach (DataProvider dataProvider in parsedRecording.DataProviders)
			{
				// Only the first block is used, and a provider with no block in the interval is
				// left out of the result.
				DataBlock dataBlock = dataProvider.DataBlocks.FirstOrDefault<DataBlock>();
				if (dataBlock != null)
				{
					Dictionary<DateTimeOffset, string> chartsData = new Dictionary<DateTimeOffset, string>
					{
						{
							dataBlock.Timestamp,
							dataBlock.SerializedData
						}
					};
					this.recording.AddOrUpdateChartsData(dataProvider.Header.Id, chartsData, RecordingUpdateOption.SingleBlock);
					// The indexer is used, so a provider id that occurs twice keeps its last
					// block.
					dataByProviderId[dataProvider.Header.Id] = dataBlock.SerializedData;
				}
			}
			return dataByProviderId;
		}

		public void ParseMeasurementsAndSpectrum()
		{
			// Both the measurements and spectrum providers are passed to ParseDataForProviders,
			// but only measurements are passed to LoadDataForProviders.
			HMI.RecordingLib.Recording.RecordingFileParser.Options recordingParserOptions = new HMI.RecordingLib.Recording.RecordingFileParser.Options().ParseDataForProviders(new string[]
			{
				ProviderHeader.Measurements.Id,
				ProviderHeader.Spectrum.Id
			}).LoadDataForProviders(new string[]
			{
				ProviderHeader.Measurements.Id
			});
			this.ApplyRecording(recordingParserOptions);
		}

		public void ParseAll()
		{
			this.ApplyRecording(HMI.RecordingLib.Recording.RecordingFileParser.Options.None);
		}

		public void ApplyRecording(HMI.RecordingLib.Recording.RecordingFileParser.Options options)
		{
			HMI.RecordingLib.Recording.Recording parsedRecording = this.parser.Parse(this.reader, options);
			// Headers are taken from the parser rather than the parsed recording. The measurements
			// header also updates the recording's metadata before it is added.
			foreach (ProviderHeader providerHeader in this.parser.ProviderHeaders)
			{
				if (providerHeader.Id == ProviderHeader.Measurements.Id)
				{
					this.recording.UpdateMetaData(providerHeader.Details);
				}
				this.recording.AddProviderHeader(providerHeader);
			}
			foreach (DataProvider dataProvider in parsedRecording.DataProviders)
			{
				if (dataProvider.Header.Id == ProviderHeader.Measurements.Id)
				{
					this.recording.UpdateData(dataProvider.DataBlocks);
				}
				else
				{
					Dictionary<DateTimeOffset, string> chartDataByTimestamp = new Dictionary<DateTimeOffset, string>();
					foreach (DataBlock dataBlock in dataProvider.DataBlocks)
					{
						// The indexer means two blocks with the same timestamp collapse to the
						// later one, so three blocks with two distinct timestamps give two
						// entries.
						chartDataByTimestamp[dataBlock.Timestamp] = dataBlock.SerializedData;
					}
					this.recording.AddOrUpdateChartsData(dataProvider.Header.Id, chartDataByTimestamp, RecordingUpdateOption.MultipleBlocks);
				}
			}
		}

		private readonly Recording recording;

		private readonly ILogger logger;

		private readonly HMI.RecordingLib.Recording.RecordingFileParser parser;

		private StreamReader reader;
	}
}
