/*
 * Serializes a Recording into a line-based text file: lines starting with '*' are headers, '$'
 * lines carry a timestamp, each '#' line names a provider and is followed by one base64 protobuf
 * block, and an '@' line holds the end time. OpenStream must run before any Write method, since
 * they all use _writer directly. WriteData first turns the recording's data into encoded blocks
 * per timestamp, then writes them in ascending time order. Each Write call flushes unless told
 * otherwise, so a caller can batch several writes and flush once.
 */
using System.Collections.Generic;
using System.IO;
using HMI.Core.Services.Measurements;
using HMI.RecordingLib.Common;
using HMI.RecordingLib.Providers.Measurements;
using HMI.RecordingLib.Recording;
using Google.Protobuf;
using LogLibrary;
using MeasurementValuesService.Contract.Protobuf;
using MeasurementData = HMI.Core.Services.Measurements.MeasurementData;

namespace MeasurementValuesService
{
	public class RecordingWriter
	{
		private readonly Recording _recording;
		private readonly ILogger _logger;
		private StreamWriter _writer;

		public RecordingWriter(Recording recording, ILogger logger)
		{
			_recording = recording;
			_logger = logger;
		}

		public void OpenStream(string filePath, bool append)
		{
			// Any earlier stream is closed before the new one is opened, so reopening does not
			// leave the previous file handle open; with append false the file is overwritten.
			_writer?.Close();
			_writer = new StreamWriter(filePath, append);
		}

		public void CloseStream()
		{
			_writer?.Close();
		}

		public void WriteHeader(
			Dictionary<IChartDataProvider, HMI.RecordingLib.Recording.ProviderHeader> chartDataProviderHeaders,
			bool flush = true)
		{
			// The first header line uses the measurements provider id, then start time, name and
			// both compatibility target parts, ';' separated; a ';' inside the name would add
			// a field.
			_writer.WriteLine("*" +
				HMI.RecordingLib.Recording.ProviderHeader.Measurements.Id + ";" +
				_recording.StartTime.Serialize(false) + ";" +
				_recording.Name + ";" +
				_recording.CompatibilityTarget.Item1 + ";" +
				_recording.CompatibilityTarget.Item2);

			foreach (IChartDataProvider provider in chartDataProviderHeaders.Keys)
			{
				HMI.RecordingLib.Recording.ProviderHeader providerHeader = chartDataProviderHeaders[provider];
				// Each further header line pairs a provider id with its header as base64 protobuf,
				// which contains no ';', so the line splits cleanly at the first separator.
				_writer.WriteLine("*" + providerHeader.Id + ";" + providerHeader.ToByteString().ToBase64());
			}

			if (flush)
			{
				_writer.Flush();
			}
		}

		public void WriteFooter(bool flush = true)
		{
			// The footer holds only the recording's end time.
			_writer.WriteLine("@" + _recording.EndTime.Serialize(true));

			if (flush)
			{
				_writer.Flush();
			}
		}

		public void WriteData(bool flush = true)
		{
			var internalData = PrepareInternalData();
			// Keys of the SortedDictionary come out in ascending time, so the file's timestamp
			// blocks are chronological.
			foreach (var timeStamp in internalData.Keys)
			{
				_writer.WriteLine("$" + timeStamp.Serialize(true));
				string internalDataBlock;
				Dictionary<string, string> externalDataBlock;
				(internalDataBlock, externalDataBlock) = internalData[timeStamp];

				_writer.WriteLine("#" + HMI.RecordingLib.Recording.ProviderHeader.Measurements.Id);
				// When a timestamp has no internal measurements this block is null, and WriteLine
				// writes an empty line, so the '#' line is still followed by one line.
				_writer.WriteLine(internalDataBlock);
				foreach (string providerId in externalDataBlock.Keys)
				{
					_writer.WriteLine("#" + providerId);
					_writer.WriteLine(externalDataBlock[providerId]);
				}
			}

			if (flush)
			{
				_writer.Flush();
			}
		}

		private SortedDictionary<System.DateTimeOffset, (string, Dictionary<string, string>)> PrepareInternalData()
		{
			var newResult = new SortedDictionary<System.DateTimeOffset, (string, Dictionary<string, string>)>();
			_recording.ClearCaches();
			SortedDictionary<System.DateTimeOffset, (List<MeasurementData>, Dictionary<string, string>)> result =
				_recording.AllDataByTime;

			foreach (System.DateTimeOffset time in result.Keys)
			{
				List<MeasurementData> internalDataForTimeStamp;
				Dictionary<string, string> externalDataForTimeStamp;
				string internalDataBlock = null;
				// The external map starts empty rather than null, so a timestamp without external
				// data simply writes no extra '#' sections.
				Dictionary<string, string> externalDataBlock = new Dictionary<string, string>();

				(internalDataForTimeStamp, externalDataForTimeStamp) = result[time];
				if (internalDataForTimeStamp != null)
				{
					internalDataBlock = CreateInternalDataBlock(time, internalDataForTimeStamp);
				}

				if (externalDataForTimeStamp != null)
				{
					externalDataBlock = CreateExternalDataBlock(time, externalDataForTimeStamp);
				}

				newResult[time] = (internalDataBlock, externalDataBlock);
			}

			return newResult;
		}

		private string CreateInternalDataBlock(System.DateTimeOffset timeStamp, List<MeasurementData> internalData)
		{
			// The block repeats its timestamp, so it can be decoded without the preceding '$'
			// line.
			var measurementsData = new InternalDataBlock
			{
				TimeStamp = (ProtoDateTimeOffset)timeStamp
			};
			foreach (MeasurementData measurementData in internalData)
			{
				measurementsData.MeasurementsData.Add(measurementData.ToMeasurmentDataMessage());
			}

			// Base64 keeps the binary protobuf on a single text line.
			return measurementsData.ToByteString().ToBase64();
		}

		private Dictionary<string, string> CreateExternalDataBlock(System.DateTimeOffset timeStamp,
			Dictionary<string, string> externalData)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();

			foreach (string providerId in externalData.Keys)
			{
				var externalDataBlock = new ExternalDataBlock();
				externalDataBlock.ProviderId = providerId;
				// Every provider's block at this time gets the same timestamp; the provider's data
				// string is stored unchanged inside the message.
				externalDataBlock.TimeStamp = (ProtoDateTimeOffset)timeStamp;
				externalDataBlock.SerializedData = externalData[providerId];
				result[providerId] = externalDataBlock.ToByteString().ToBase64();
			}

			return result;
		}
	}
}
