/*
 * Exports device data to a recording file and reports device identification details. Export reads
 * the base device type, asks the service for each block type in blockTypeList for Base64 block
 * data, and wraps each successful result as a data provider. It then replaces any file at the base
 * path with a recording whose header carries the device type and bus type names. Any exception is
 * logged and returns a failure result. RetrieveIdentificationSummary separately queries the
 * identification service for serial number, firmware, electronic revision and device name.
 */
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using HMI.RecordingLib.Common;
using HMI.RecordingLib.Recording;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using Level.ImportExport;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using TextResources;
namespace ImportExport.Service.Exporters
{
  internal class DeviceRecordingExporter : ImportExportServiceBase, ImportExport.Service.API.IExporter
  {
    public async Task<OperationResult> Export()
    {
      RecordingHeader header;
      List<DataProvider> recordedProviders;
      string directoryName;
      ImportExportDeviceBusType connectionType;
      FileStream outputStream;
      DateTimeOffset timestamp;
      try {
        // One timestamp is taken before any block is read and shared by every data block, so all
        // providers in the recording carry the same time.
        timestamp = DateTimeOffset.Now;
        recordedProviders = new List<DataProvider>();
        DeviceMetaInfo.DeviceType baseDeviceType = DeviceMetaInfo.DeviceType.Unknown;
        header = RecordingHeader.Current;
        using (ServiceReference<IDeviceIdentificationService> service = this.ServiceManager.Get<IDeviceIdentificationService>((string) null, (string) null)) {
          IDeviceIdentificationService identificationService = service.Service;
          baseDeviceType = identificationService.BaseDeviceType;
        }
        using (IEnumerator<BlockType> blockTypeEnumerator = this.blockTypeList.GetEnumerator())
        {
          while (blockTypeEnumerator.MoveNext()) {
            BlockType blockType = blockTypeEnumerator.Current;
            using (IServiceReference service = this.ResolveBlockService(blockType)) {
              IRecordingBlockProvider recordingBlockProvider = service.Service as IRecordingBlockProvider;
              OperationResult<string> blockData = recordingBlockProvider.GetBase64BlockData();
              // Blocks whose read fails are skipped without error; the Base64 payload arrives in
              // ExtendedStatus rather than as a separate value.
              if (blockData.IsSuccess) {
                string extendedStatus = blockData.ExtendedStatus;
                recordedProviders.Add(this.CreateDataProvider(timestamp, recordingBlockProvider.ProviderHeader, extendedStatus));
              }
            }
          }
        }
        // The old file must go first because the stream below opens with FileMode.CreateNew, which
        // throws if the file already exists.
        if (File.Exists(this.baseName))
          File.Delete(this.baseName);
        directoryName = Path.GetDirectoryName(this.baseName);
        // The parent directory is created when missing so that opening the FileStream does not
        // fail on the path.
        if (!Directory.Exists(directoryName))
          Directory.CreateDirectory(directoryName);
        header.BaseDeviceType = baseDeviceType.ToString();
        // The awaited bus type is stored in the header as its enum name text, as the device type
        // is above.
        connectionType = await this.BusTypeRetriever.Retrive();
        header.CommunicationProtocol = connectionType.ToString();
        outputStream = new FileStream(this.baseName, FileMode.CreateNew, FileAccess.Write);
        try {
          Recording recording = new Recording(header);
          recording.UpdateFrom(recordedProviders);
          recording.WriteTo(outputStream);
        }
        finally {
          if (outputStream != null)
            outputStream.Dispose();
        }
        // Success is returned only after the recording has been fully written and the stream
        // disposed.
        return OperationResult.Success();
      } catch (Exception ex) {
        this.Logger.Error("ImportExportResources_ExportOperation_Error", ex, "ImportExport.Service", 85);
      }
      // Reached only after an exception has been logged; the failure carries no text resource.
      return OperationResult.Failure((ITextResource) null);
    }

    /// <summary>
    /// Builds a provider from the block's header with exactly one data block holding the serialized
    /// payload and the export timestamp.
    /// </summary>
    private DataProvider CreateDataProvider(DateTimeOffset timestamp, ProviderHeader header, string serializedData)
    {
      DataProvider dataProvider = new DataProvider(header);
      dataProvider.DataBlocks.Add(new DataBlock() {
        Timestamp = (ProtoDateTimeOffset) timestamp,
        SerializedData = serializedData
      });
      return dataProvider;
    }

    /// <summary>
    /// A new list is built on every access.
    /// </summary>
    public static IList<string> SupportedExtensions => new List<string>()
    {
      "MDM_Generic"
    };

    public static string FormatName => "ImportExport.Service";

    public DeviceRecordingExporter(
      string baseName,
      IEnumerable<BlockType> blockTypes,
      ImportExportContext context)
      : base(baseName, blockTypes, context)
    {
    }

    public async Task<IdentificationSummary> RetrieveIdentificationSummary()
    {
      IdentificationSummary summary = new IdentificationSummary();
      using (ServiceReference<IDeviceIdentificationService> identificationService = this.ServiceManager.Get<IDeviceIdentificationService>((string) null, (string) null)) {
        IDeviceIdentificationService service = identificationService.Service;
        summary.SerialNumber = await service.GetSerialNumber();
        summary.FirmwareVersion = await service.GetFirmwareVersion();
        (bool, string) electronicRevision = await service.ReadElectronicRevision();
        summary.ElectronicRevision = electronicRevision.Item2;
        // Falls back to "-" when there is no current device type or its name value is null.
        summary.DeviceDescription = service.CurrentDeviceType?.Name.Value ?? "-";
      }
      return summary;
    }
  }
}
