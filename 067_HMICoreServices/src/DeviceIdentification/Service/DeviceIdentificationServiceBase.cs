/*
 * Gathers device identification data from the device and the service contract and exposes it in
 * three forms: report header fields, an encoded NE107 identification block and writes back from
 * such a block. It also mirrors the device connection state into the contract. Report header data
 * is built from one awaited identification read and copied into the ATU and sensor sections. The
 * block is built from contract arguments, and imported blocks are written back into the same
 * arguments through a null-guarded setter. A nested class adapts device meta info and an image
 * stream to IMetaInfo.
 */
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using HMI.Core.DeviceAccess.Service;
using HMI.Core.Exceptions;
using HMI.Core.Services.Communication.Registry;
using HMI.Core.Services.ConnectionSource;
using HMI.Core.Services.Contract;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.Licensing;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.HARTChange;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Persistency;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.Reporting.Contracts;
using HMI.Core.Utils;
using HMI.Core.Utils.Services;
using HMI.Core.WebserveApp;
using HMI.Platform.Shared.Provider;
using HMI.RecordingLib;
using HMI.RecordingLib.Providers.Identification;
using LogLibrary;
using NE107.EntityModel.Communication;
using NE107.EntityModel.DeviceProperties;
using NE107.EntityModel.Entities;
using NE107.EntityModel.Entities.KeyValue;
using NE107.Lib.Entities;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using UnitLibrary.Shared.Objects;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    /// Provides the device identification service 
    /// </summary>
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>
        , IDeviceIdentificationService
        , IReportHeaderProvider
        , IRecordingBlockProvider
    {
        /// <summary>
        /// Gets the report header data asynchronous.
        /// </summary>
        /// <param name="token"></param>
        /// <returns>
        /// Data object containing the required informations of the report header.
        /// </returns>
        public async Task<(bool Success, ReportHeaderProviderData Data)> GetReportHeaderDataAsync(CancellationToken token)
        {
            // The read returns a success flag and the identification values. ConfigureAwait(false)
            // lets the rest of the method continue without returning to the captured context.
            var success = await ReadIdentificationValues().ConfigureAwait(false);

            // The data object is created before the success check, so a failed read still hands
            // callers an empty, non-null object together with Success false.
            ReportHeaderProviderData data = new ReportHeaderProviderData();

            // Fields are copied only after a successful read. The casts go through
            // IReportHeaderData to reach the ATU and sensor sections. Both sections take the
            // electronic serial number from SensorElectronicSerialNumber and the pin from
            // ConnectionPin.
            if (success.Success)
            {
                ((IReportHeaderData)data).AtuData.ElectronicSerialNumber = success.IdentificationData.SensorElectronicSerialNumber.ToString();
                ((IReportHeaderData)data).AtuData.Mac = success.IdentificationData.AtuMac;
                ((IReportHeaderData)data).AtuData.Pin = success.IdentificationData.ConnectionPin;
                ((IReportHeaderData)data).AtuData.ProdDate = success.IdentificationData.AtuProductionDate;
                ((IReportHeaderData)data).AtuData.SerialNumber = success.IdentificationData.AtuSerialNumber;
                ((IReportHeaderData)data).AtuData.Tag = success.IdentificationData.AtuTag;
                ((IReportHeaderData)data).AtuData.Vn = success.IdentificationData.AtuVNumber;

                ((IReportHeaderData)data).SensorData.ElectronicSerialNumber = success.IdentificationData.SensorElectronicSerialNumber.ToString();
                ((IReportHeaderData)data).SensorData.Pin = success.IdentificationData.ConnectionPin;
                ((IReportHeaderData)data).SensorData.ProdDate = success.IdentificationData.DeviceProdDate;
                ((IReportHeaderData)data).SensorData.SerialNumber = success.IdentificationData.SensorSerialNumber;
                ((IReportHeaderData)data).SensorData.Tag = success.IdentificationData.AtuTag;
                ((IReportHeaderData)data).SensorData.Vn = success.IdentificationData.SensorVNumber;
            }

            // The flag returned is the one from the identification read, so callers must check it
            // before trusting the copied fields.
            return (success.Success, data);
        }

        /// <summary>
        /// Hook for some cleanup stuff when the main service is closing.
        /// </summary>
        protected override void OnClosing()
        {
            // The null-conditional call skips disposal when the field was never assigned. It runs
            // before the base closing logic.
            pyn?.Dispose();

            base.OnClosing();
        }

        /// <summary>
        /// Hook when device went offline
        /// </summary>
        /// <returns></returns>
        protected override Task OnDeviceOffline()
        {
            // Only the contract flag changes here, and the hook completes synchronously with an
            // already finished task.
            Contract.IsDeviceConnected = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hook when device got online
        /// </summary>
        /// <returns></returns>
        protected override Task OnDeviceOnline()
        {
            // This sets the same contract flag as the offline hook. The two hooks keep
            // IsDeviceConnected in step with the device state.
            Contract.IsDeviceConnected = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Provides the Base64 encoded NE107 identification block
        /// </summary>
        /// <returns>Base 64 encoded string</returns>
        public OperationResult<string> GetBase64BlockData()
        {
            // Any exception while building or serializing the block is logged. Callers then get a
            // failure carrying an empty string instead of a thrown exception.
            try
            {
                // Each field falls back to an empty string when its contract argument is null. For
                // the integer fields, a null int? turns into an empty string through ToString(). A
                // DeviceRevision value of 3 gives "3", and a missing argument gives "".
                IdentificationBlock block = new IdentificationBlock()
                {
                    VNumber = Contract.SensorVNumber?.Value ?? string.Empty,
                    SerialNumber = Contract.SerialNumber?.Value ?? string.Empty,
                    ElectronicSerialNumber = Contract.ElectronicSerialNumber?.Value.ToString() ?? string.Empty,
                    FirmwareVersion = Contract.FirmwareVersion?.Value ?? string.Empty,
                    ElectronicRevision = Contract.ElectronicRevision?.Value ?? string.Empty,
                    DeviceProductionDate = Contract.DeviceProductionDate?.Value ?? string.Empty,
                    DeviceCalibrationDate = Contract.DeviceCalibrationDate?.Value ?? string.Empty,
                    DeviceRevision = ((int?)Contract.DeviceRevision?.Value).ToString() ?? string.Empty,
                    ManufacturerId = ((int?)Contract.ManufacturerId?.Value).ToString() ?? string.Empty,
                    ManufacturerDeviceTypeCode = ((int?)Contract.ManufacturerDeviceTypeCode?.Value).ToString() ?? string.Empty,
                    ManufacturerDeviceSubtypeCode = ((int?)Contract.ManufacturerDeviceSubTypeCode?.Value).ToString() ?? string.Empty,
                    ShortTag = Contract.Tag?.Value ?? string.Empty,
                    BleFirmware = Contract.BleFirmwareVersion?.Value ?? string.Empty,
                    RadarFirmware = Contract.RadarFirmware?.Value ?? string.Empty,
                    SensorFirmware = Contract.SensorFirmware?.Value ?? string.Empty,
                    LocalDisplayFirmware = Contract.LocalDisplayFirmware?.Value ?? string.Empty,
                    DeviceDescription = Contract.CurrentDeviceType?.Name.Value ?? string.Empty
                };

                // Serialization happens inside the try block, so serializer errors are handled by
                // the same catch as errors in building the block.
                return OperationResult.Success(block.Serialize());
            }
            catch (Exception ex)
            {
                Logger.Error("Could not get identification block: " + ex.Message, ex, nameof(DeviceIdentificationService));
            }

            // This line is reached only after the catch has logged an exception.
            return OperationResult.Failure(string.Empty);
        }

        /// <summary>
        /// Sets the Base64 encoded NE107 identification block
        /// </summary>
        public OperationResult SetBase64BlockData(string data)
        {
            // The result is assigned only on the success path. The failure path returns its own
            // value.
            OperationResult result = default;

            try
            {
                // A malformed input throws here, before any contract argument has been touched.
                var block = IdentificationBlock.Deserialize(data);

                // Arguments are written one after another. If an assignment throws partway
                // through, the arguments already set keep their new values and the method reports
                // failure.
                SetArugmentValue(Contract.SensorVNumber, block.VNumber);
                SetArugmentValue(Contract.SerialNumber, block.SerialNumber);
                SetArugmentValue(Contract.ElectronicSerialNumber, block.ElectronicSerialNumber);
                SetArugmentValue(Contract.FirmwareVersion, block.FirmwareVersion);
                SetArugmentValue(Contract.ElectronicRevision, block.ElectronicRevision);
                SetArugmentValue(Contract.DeviceProductionDate, block.DeviceProductionDate);
                SetArugmentValue(Contract.DeviceCalibrationDate, block.DeviceCalibrationDate);
                SetArugmentValue(Contract.DeviceRevision, block.DeviceRevision);
                SetArugmentValue(Contract.ManufacturerId, block.ManufacturerId);
                SetArugmentValue(Contract.ManufacturerDeviceTypeCode, block.ManufacturerDeviceTypeCode);
                SetArugmentValue(Contract.ManufacturerDeviceSubTypeCode, block.ManufacturerDeviceSubtypeCode);
                SetArugmentValue(Contract.Tag, block.ShortTag);
                SetArugmentValue(Contract.BleFirmwareVersion, block.BleFirmware);
                SetArugmentValue(Contract.RadarFirmware, block.RadarFirmware);
                SetArugmentValue(Contract.SensorFirmware, block.SensorFirmware);
                SetArugmentValue(Contract.LocalDisplayFirmware, block.LocalDisplayFirmware);

                result = OperationResult.Success();
                return result;
            }
            catch (Exception ex)
            {
                Logger.Error("Could not get identification block: " + ex.Message, ex, nameof(DeviceIdentificationService));
            }

            // The failure carries a null text resource, so callers get no message text, only the
            // failed status.
            return OperationResult.Failure((TextResources.ITextResource)null);
        }

        /// <summary>
        /// A null argument is skipped without an error. This lets a block be applied even when the
        /// contract does not define some of its arguments.
        /// </summary>
        private void SetArugmentValue(IArgument arg, string targetValue)
        {
            if (arg != null)
            {
                arg.Value = targetValue;
            }
        }

        /// <summary>
        /// This class adapts an IDeviceMetaInfo and an image stream to IMetaInfo. Name and ImageId
        /// return null when no meta info was supplied, and DeviceType falls back to its default
        /// value.
        /// </summary>
        private class MetaInfo : IMetaInfo
        {
            private readonly IDeviceMetaInfo _deviceMetaInfo;
            private Stream _image;

            public MetaInfo(IDeviceMetaInfo deviceMetaInfo, Stream image)
            {
                _deviceMetaInfo = deviceMetaInfo;
                _image = image;
            }

            public string Name => _deviceMetaInfo?.ProductName;

            /// <summary>
            /// The attribute keeps the stream out of web serialization. ImageId still exposes the
            /// image path.
            /// </summary>
            [SkipFromWebSerializer]
            public Stream Image => _image;

            public string ImageId => _deviceMetaInfo?.ImagePath;
            public DeviceType DeviceType => _deviceMetaInfo?.DeviceType ?? default(DeviceType);
        }
    }
}
