using ComBridge.common.Entity.Enums;
using DeviceMetaInfo;
using DeviceMetaInfo.Interfaces;
using HMI.Core.Base.Contract;
using HMI.Core.DeviceAccess;
using HMI.Core.DeviceAccess.ServiceModel.Contract;
using HMI.Core.Events.Models.EntityEvents.General;
using HMI.Core.Extensions;
using HMI.Core.Serializable;
using HMI.Core.Services.Device.ServiceModel;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.ExpertMode.Events;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Reporting;
using HMI.Core.UnitTest.Objects.Serialization;
using HMI.PLC.UnitLibrary.Shared.Extensions;
using HMI.ProcessControl.Misc;
using LogLibrary.Model.Exceptions;
using Microsoft.Extensions.Caching.Memory;
using Prism.Events;
using ReportGenerator.Contract;
using ReportGenerator.Data;
using ReportGenerator.Extensions;
using ReportGenerator.Settings.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using UnitLibrary.Model.DataDescription.Types;
using UnitLibrary.Shared.Localization;
using UnitLibrary;
using HMI.Core.DataFlow.Contract;
using HMI.Core.Services.DataFlow.ServiceModel;
using HMI.Core.Services.Licensing;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.Measurements.RecordingLib;
using HMI.Core.UnitTest.Objects.Recording;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.Events.HeadAddressDetection;
using HMI.Core.Services.Localization.ServiceModel;
using HMI.Core.Services.Events.General;
using HMI.Core.DeviceAccess.ServiceModel.Events;
using HMI.Core.Services.Reporting.Item;
using HMI.Core.Services.Device.Contract;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Events.SystemRecording;
using HMI.Core.Services.Events.CycleTime;
using HMI.Core.Services.Measurements.ServiceModel;
using HMI.BaseDevice.Misc;
using HMI.Core.Services.Licensing.ServiceModel;
using HMI.Core.Services.Licensing.Contract;
using HMI.Core.Services.DataStorage.Contract;
using HMI.Core.Services.Events.Licensing;
using UnitLibrary.Models;
using LogLibrary.Contract;
using HMI.Core.Services.DataStorage.ServiceModel;
using HMI.Core.Services.Settings.ServiceModel;
using HMI.Core.Misc;
using Microsoft.Extensions.DependencyInjection;
using ReportGenerator.Settings.Contract;
using System.Xml.Serialization;
using HMI.Core.Services.FileSystem.Contract;
using HMI.Core.Services.FileSystem.ServiceModel;
using HMI.Core.Services.DeviceIdentification.Events;
using HMI.Core.Services.Reporting.Events;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    /// <summary>
    /// Service for handling device based information like device identification.
    /// </summary>
    internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>, IDeviceIdentificationService, IBasicDeviceIdentificationService, IService, IReportHeaderProvider, IRecordingBlockProvider
    {
        private async Task<BLEConnection> ReadBLEConnectionStatus()
        {
            // Stays Unknown when the contract has no BLE connection parameter or the read does not
            // return Ok.
            var connectionState = BLEConnection.Unknown;
            if (Contract.BLEConnection != null)
            {
                // The argument list holds only the BLE connection parameter; on success its Value
                // holds the value just read, compared below.
                var currentTask = this.deviceIdentifier.DeviceCommunication.ReadAsync(new IArgument[] { Contract.BLEConnection }, -1, Id, ActiveTransactionIds, false);

                if (await currentTask.ConfigureAwait(false) == RequestStatus.Ok)
                {
                    // A value that matches neither BleOn nor BleOff leaves the state Unknown, yet
                    // it is still logged as read.
                    if (Contract.BLEConnection.Value == Contract.BleOn)
                    {
                        connectionState = BLEConnection.ON;

                    }
                    else if (Contract.BLEConnection.Value == Contract.BleOff)
                    {
                        connectionState = BLEConnection.OFF;
                    }
                    Logger.Info($"BLE connection status = {connectionState.ToString()}");
                }
                else
                {
                    Logger.Info("BLE connection status not read");
                }
            }
            return connectionState;
        }

        /// <summary>
        /// Lazily yields only the Bluetooth parameters the contract defines; when neither is
        /// present the sequence is empty.
        /// </summary>
        private IEnumerable<IArgument> GetBluetoothArguments()
        {
            if (Contract.BleFirmwareVersion != null)
            {
                yield return Contract.BleFirmwareVersion;
            }
            if (Contract.BluetoothAccessLevel != null)
            {
                yield return Contract.BluetoothAccessLevel;
            }
        }

        /// <inheritdoc />
        async Task<string> IBasicDeviceIdentificationService.ReadFirmwareVersion()
        {
            // Reads the version live only while the service is available; otherwise the contract's
            // last held value is returned without a device read.
            if (this.IsAvailable)
            {
                var newFirmwareVersionArray = await this.ReadFirmwareVersion();
                // Only the version text in the second tuple element is passed on.
                var firmwareVersion = newFirmwareVersionArray.Item2;
                return firmwareVersion;
            }
            else return Contract.FirmwareVersion.Value;            
        }
        /// <inheritdoc />
        public async Task<string> GetDeviceImage(string deviceImageId)
        {
            // Both streams are disposed when the method exits, even if copying fails.
            using (var stream = await GetDeviceImageById(deviceImageId))
            using (var memoryStream = new MemoryStream())
            {
                // The image is buffered fully in memory before encoding, so Base64 text is about
                // four thirds of the image size, e.g. 3000 bytes become 4000 characters.
                await stream.CopyToAsync(memoryStream);
                var data = memoryStream.ToArray();
                return Convert.ToBase64String(data);
            }
        }

        /// <inheritdoc />
        public async Task<IMetaInfo?> ReadMetaInfo()
        {
            // Only one meta info read runs at a time; the lock is released in finally, so a failed
            // read never leaves it held.
            await this.metaInfoLock.WaitAsync();
            try
            {
                var deviceMetaInfo = await this.ReadDeviceMetaInfo();
                if (deviceMetaInfo != null)
                {
                    // The image is picked from the images listed in the meta info just read.
                    return new BridgeMetaInfo(deviceMetaInfo, this.Contract.GetDeviceImage(deviceMetaInfo.DeviceImages));
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so callers get null both when the read
                // fails and when the device returns no meta info.
                this.Logger.Error("Error reading meta info.", ex);
            }
            finally
            {
                this.metaInfoLock.Release();
            }
            return null;
        }
    }
}
