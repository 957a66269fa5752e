/*
 * Reads identifying values from the connected device and turns them into a device meta information
 * object. Three thin wrappers each pass one contract argument to TryReadStringAsync and return its
 * success flag and text unchanged. TryGetDeviceMetaInformationAsync chooses one of three lookup
 * paths from the context's tunnel and bus type. The tunnelled path lets the provider talk to the
 * device through a communication controller. The unknown-bus path is keyed by type codes and
 * revision, and the data-access or PROFIBUS PA path by production, sensor and serial numbers; any
 * other combination returns null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.DeviceMetaInfoEx;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Reporting;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    ///     Represents the device identification service.
    /// </summary>
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>,
        IDeviceIdentificationService, IBasicDeviceIdentificationService, IService, IReportHeaderProvider,
        IRecordingBlockProvider
    {
        private async Task<(bool Success, string Value)> TryReadFirmwareVersionAsync()
        {
            return await TryReadStringAsync(Contract.FirmwareVersion);
        }

        private async Task<(bool Success, string Value)> TryReadElectronicRevisionAsync()
        {
            return await TryReadStringAsync(Contract.ElectronicRevision);
        }

        private async Task<(bool Success, string Value)> TryReadTagAsync()
        {
            return await TryReadStringAsync(Contract.Tag);
        }

        /// <summary>
        ///     Tries to get the device meta information.
        /// </summary>
        private async Task<IDeviceMetaInfo?> TryGetDeviceMetaInformationAsync()
        {
            // This stays null when no branch matches, or when the read in the last branch does not
            // complete, so callers must handle a null result.
            IDeviceMetaInfo? deviceMetaInformation = null;

            DeviceMetaInfoProvider? deviceMetaInfoProvider = new DeviceMetaInfoProvider();

            // The tunnel check comes first, so a tunnelled connection takes the controller path
            // even when the bus is unknown or PROFIBUS PA.
            if (Context.CommunicationTunnel == TunnelType.Tunnel)
            {
                // The controller bundles the device communication, the connection ensurer and this
                // service's Id, so the provider can issue its own requests to the device.
                var deviceCommunicationController =
                    new DeviceMetaInfoEx.DeviceCommunicationController(_deviceAccess.DeviceCommunication,
                        Contract.ConnectionEnsurer, Id);

                deviceMetaInformation =
                    await deviceMetaInfoProvider.GetDeviceMetaInformation(deviceCommunicationController);
            }
            else if (Context.CommunicationBus == BusType.Unknown)
            {
                // The contract's default values are captured before the read, so a read that does
                // not complete still yields meta information instead of null.
                var manufacturerDeviceTypeCode = (uint)Contract.ManufacturerDeviceTypeCode.DefaultValue;
                var manufacturerDeviceSubTypeCode = (uint)Contract.ManufacturerDeviceSubTypeCode.DefaultValue;
                var deviceRevision = (uint)Contract.DeviceRevision.DefaultValue;
                var manufacturerId = (uint)Contract.ManufacturerId.DefaultValue;
                // This value is the fallback; after a completed read, IsSILAvailable is called
                // again below.
                var isSilAvailable = Contract.IsSILAvailable();

                // With Timeout.Infinite the await has no time limit; the read fills the Value
                // properties that the completed branch then uses.
                var requestStatus = await DeviceCommunication
                    .ReadAsync(GetDeviceTypeArguments(), Timeout.Infinite, Id,
                        ActiveTransactionIds);

                // Only a Completed status replaces the defaults; any other status keeps them.
                if (requestStatus == RequestStatus.Completed)
                {
                    manufacturerDeviceTypeCode = (uint)Contract.ManufacturerDeviceTypeCode.Value;
                    manufacturerDeviceSubTypeCode = (uint)Contract.ManufacturerDeviceSubTypeCode.Value;
                    deviceRevision = (uint)Contract.DeviceRevision.Value;
                    manufacturerId = (uint)Contract.ManufacturerId.Value;
                    isSilAvailable = Contract.IsSILAvailable();
                }

                deviceMetaInformation =
                    deviceMetaInfoProvider.GetDeviceMetaInformation(
                        manufacturerDeviceTypeCode,
                        manufacturerDeviceSubTypeCode,
                        deviceRevision,
                        manufacturerId,
                        isSilAvailable);
            }
            else if (Context.CommunicationTunnel == TunnelType.HmiDataAccess ||
                     Context.CommunicationBus == BusType.PROFIBUS_PA)
            {
                // This path has no defaults, so any status other than Completed leaves the result
                // null.
                var requestStatus = await DeviceCommunication
                    .ReadAsync(new List<IArgument>
                        {
                            Contract.CGProductionNumber,
                            Contract.SensorVNumber,
                            Contract.SerialNumber,
                            Contract.ManufacturerId
                        }, Timeout.Infinite, Id,
                        ActiveTransactionIds);

                if (requestStatus == RequestStatus.Completed)
                {
                    var productionNumber = Contract.CGProductionNumber.Value;
                    var sensorVNumber = Contract.SensorVNumber.Value;
                    var serialNumber = Contract.SerialNumber.Value;
                    // Only the manufacturer id is cast to uint; the other three values go to the
                    // provider as read.
                    var manufacturerId = (uint)Contract.ManufacturerId.Value;

                    deviceMetaInformation = deviceMetaInfoProvider.GetDeviceMetaInformation(productionNumber,
                        sensorVNumber, serialNumber, manufacturerId);
                }
            }

            return deviceMetaInformation;
        }
    }
}
