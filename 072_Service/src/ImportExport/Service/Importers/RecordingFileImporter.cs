/*
 * Reads a recording file, checks that it was made for the same device type and bus type as the
 * connected device, and lists its data blocks so that selected ones can be written back to the
 * device. RetrieveRecordingFileSummary parses the file and keeps the result in the recording
 * field. ImportBlock, GetDataBlock and RetrieveIdentificationSummary all read that field, so the
 * summary call has to run before them. The information block becomes the file summary, and the
 * blocks of every other supported provider are listed with an index counted per provider.
 * Importing a block resolves a service for its block type and hands it the block's serialized
 * data.
 */
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib.Providers.Information;
using HMI.RecordingLib.Recording;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using Level.ImportExport;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using TextResources;
namespace ImportExport.Service.Importers
{
	internal class RecordingFileImporter : BlockImporterBase, IExtensionImporter, IImporter
	{
		/// <summary>
		/// Set by RetrieveRecordingFileSummary and stays null until that call has parsed a file.
		/// </summary>
		private Recording recording;

		public IList<string> GetSupportedFileExtensions()
		{
			return SupportedExtensions;
		}

		public RecordingFileImporter(string filePath, IEnumerable<BlockType> blockTypes, ImportExportContext context)
			: base(filePath, blockTypes, context)
		{
		}

		public async Task<OperationResult<SummarizedRecordingFile>> RetrieveRecordingFileSummary()
		{
			FileSummary summary = new FileSummary();
			List<SummarizedDataBlock> blocks = new List<SummarizedDataBlock>();
			try
			{
				using (FileStream stream = new FileStream(baseName, FileMode.Open, FileAccess.Read))
				{
					// Loading and parsing are limited to these four providers.
					List<string> providerIds = new List<string>
					{
						 ProviderHeader.Identification.Id,
						 ProviderHeader.ConversionTable.Id,
						 ProviderHeader.Configuration.Id,
						 ProviderHeader.Information.Id
					};
					RecordingFileParser.Options options = new RecordingFileParser.Options();
					options.LoadDataForProviders(providerIds.ToArray());
					options.ParseDataForProviders(providerIds.ToArray());
					recording = new RecordingFileParser(null).Parse(stream, options);
					DeviceMetaInfo.DeviceType nowDevType;
					// The reference is disposed in the finally block even if reading
					// BaseDeviceType throws.
					ServiceReference<IDeviceIdentificationService> nowInfo = base.ServiceManager.Get<IDeviceIdentificationService>();
					try
					{
						IDeviceIdentificationService service = nowInfo.Service;
						nowDevType = service.BaseDeviceType;
					}
					finally
					{
						IDisposable disposable = nowInfo;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					DeviceMetaInfo.DeviceType fileDevType = GetFileDeviceType(recording);
					// On a mismatch the result is a failure with no payload and the device-type
					// status text, and the using block closes the stream.
					if (fileDevType != nowDevType)
					{
						base.Logger.Error(string.Format(ResourceStrings.GetString(20483), nowDevType, recording.Header.BaseDeviceType), null, ResourceStrings.GetString(20607));
						OperationResult<SummarizedRecordingFile> deviceResult = OperationResult.Failure<SummarizedRecordingFile>(null);
						deviceResult.StatusText = ServiceTexts.DeviceTypeMismatch;
						return deviceResult;
					}
					ImportExportDeviceBusType copBusType = await base.BusTypeRetriever.Retrive();
					// The protocol name is upper-cased before parsing, so its case in the file
					// does not matter. A name that does not parse counts as a mismatch.
					if (!Enum.TryParse<ImportExportDeviceBusType>(recording.Header.CommunicationProtocol.ToUpper(), out var fileBusType) || fileBusType != copBusType)
					{
						base.Logger.Error(string.Format(ResourceStrings.GetString(20987), copBusType, recording.Header.CommunicationProtocol), null, ResourceStrings.GetString(20607));
						OperationResult<SummarizedRecordingFile> busResult = OperationResult.Failure<SummarizedRecordingFile>(null);
						busResult.StatusText = ServiceTexts.BusTypeMismatch;
						return busResult;
					}
					foreach (DataProvider provider in recording.DataProviders)
					{
						BlockType type = GetBlockType(provider.Header.Id);
						if (!SupportsBlockType(type))
						{
							continue;
						}
						if (provider.Header.Id == ProviderHeader.Information.Id)
						{
							// Only the first information block is used. If there is none, the
							// summary stays the empty FileSummary created at the start.
							DataBlock block = provider.DataBlocks.FirstOrDefault();
							if (block != null)
							{
								InformationBlock information = Block<InformationBlock>.Deserialize(block.SerializedData);
								summary = FileSummaryMapper.FromInformationBlock(information);
								summary.FileName = Path.GetFileName(baseName);
							}
							continue;
						}
						// The index restarts at 0 for each provider and matches the position used
						// by ElementAt in GetDataBlock. For example, two configuration blocks
						// followed by one conversion-table block get 0, 1 and 0.
						int index = 0;
						foreach (DataBlock dataBlock in provider.DataBlocks)
						{
							// Building the DateTime from ticks gives it Kind Unspecified.
							DateTime timestamp = new DateTime(dataBlock.Timestamp.Ticks);
							blocks.Add(new SummarizedDataBlock(index++, GetBlockType(provider.Header.Id), timestamp));
						}
					}
				}
			}
			catch (Exception ex)
			{
				base.Logger.Error(ResourceStrings.GetString(20797), ex, ResourceStrings.GetString(20607));
				// On an exception the failure still carries whatever summary and blocks were
				// gathered before the error, and its status text is null.
				OperationResult<SummarizedRecordingFile> operationResult = OperationResult.Failure<SummarizedRecordingFile>(new SummarizedRecordingFile(summary, blocks));
				operationResult.StatusText = null;
				return operationResult;
			}
			return OperationResult.Success(new SummarizedRecordingFile(summary, blocks));
		}

		/// <summary>
		/// When the header name fails to parse, TryParse leaves the default enum value, and that
		/// value is then compared with the connected device's type.
		/// </summary>
		private DeviceMetaInfo.DeviceType GetFileDeviceType(Recording fileRecording)
		{
			string deviceTypeName = fileRecording.Header.BaseDeviceType;
			if (deviceTypeName == ResourceStrings.GetString(20708))
			{
				deviceTypeName = ((DeviceMetaInfo.DeviceType)24).ToString();
			}
			Enum.TryParse<DeviceMetaInfo.DeviceType>(deviceTypeName, out var type);
			return type;
		}

		/// <summary>
		/// The provider call runs synchronously. The service reference is disposed before the
		/// already-completed task is returned.
		/// </summary>
		protected override Task<OperationResult> ImportBlock(SummarizedDataBlock summarizedBlock)
		{
			IServiceReference serviceRef = ResolveBlockService(summarizedBlock.BlockType);
			try
			{
				IRecordingBlockProvider provider = (IRecordingBlockProvider)serviceRef.Service;
				DataBlock block = GetDataBlock(summarizedBlock);
				OperationResult result = provider.SetBase64BlockData(block.SerializedData);
				return Task.FromResult(result);
			}
			finally
			{
				((IDisposable)serviceRef)?.Dispose();
			}
		}

		private DataBlock GetDataBlock(SummarizedDataBlock summarizedBlock)
		{
			// The provider is found by comparing its header id with the BlockType name, so the two
			// strings have to be identical.
			DataProvider provider = recording.DataProviders.FirstOrDefault((DataProvider p) => p.Header.Id == summarizedBlock.BlockType.ToString());
			return provider.DataBlocks.ElementAt(summarizedBlock.Index);
		}

		/// <summary>
		/// Measurements and unrecognized ids both map to None.
		/// </summary>
		private BlockType GetBlockType(string providerId)
		{
			if (providerId == ProviderHeader.Information.Id)
			{
				return BlockType.Information;
			}
			if (providerId == ProviderHeader.Configuration.Id)
			{
				return BlockType.Configuration;
			}
			if (providerId == ProviderHeader.ConversionTable.Id)
			{
				return BlockType.ConversionTable;
			}
			if (providerId == ProviderHeader.Measurements.Id)
			{
				return BlockType.None;
			}
			if (providerId == ProviderHeader.Spectrum.Id)
			{
				return BlockType.Spectrum;
			}
			if (providerId == ProviderHeader.Identification.Id)
			{
				return BlockType.Identification;
			}
			return BlockType.None;
		}

		/// <summary>
		/// Awaiting a completed task only keeps the method async. The data comes from the recording
		/// parsed by the summary call.
		/// </summary>
		public async Task<IdentificationSummary> RetrieveIdentificationSummary()
		{
			await Task.CompletedTask;
			IdentificationData identificationData = recording.GetIdentificationData();
			return IdentificationMapper.ToIdentificationSummary(identificationData);
		}

		/// <summary>
		/// GetSupportedFileExtensions returns this same static list instance to every caller.
		/// </summary>
		public static IList<string> SupportedExtensions = new List<string>
		{
			ResourceStrings.GetString(20500),
			ResourceStrings.GetString(20494)
		};
	}
}
