/*
 * Reads identification values from the connected device and turns them into results for display.
 * Each method returns a status or success flag alongside a value instead of throwing. Every device
 * read goes through the same DeviceCommunication.ReadAsync call, passing this service's Id and
 * ActiveTransactionIds. The read values are then taken from the argument objects themselves once
 * the result is RequestStatus.Value. The Bluetooth access read also updates the shared
 * isBluetoothReadOnly field, and the bus type lookup runs only over a TCP tunnel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using DeviceMetaInfo;
using DeviceMetaInfo.FieldDeviceIdentification;
using DeviceMetaInfo.Interfaces;

using HMI.Base.AccessControl.Contract;
using HMI.Base.Communication;
using HMI.Base.Helper.Observers;
using HMI.Core.Contracts.Local.Services.Configuration;
using HMI.Core.ContractsEx;
using HMI.Core.DeviceAccess;
using HMI.Core.DeviceMetaInfoEx;
using HMI.Core.Extensions;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Extensions;
using HMI.Core.Services.Helper.AccessControlHelper;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Reporting;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Helper;

using Microsoft.Extensions.Caching.Memory;

using UnitLibrary;
using UnitLibrary.Exceptions;
using UnitLibrary.Quantities;
using UnitLibrary.Serialization;
using UnitLibrary.ViewModels;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    internal partial class DeviceIdentificationService
        : Service<IDeviceIdentificationServiceContract>, IDeviceIdentificationService, IBasicDeviceIdentificationService,
            IService, IReportHeaderProvider, IRecordingBlockProvider
    {
        /// <summary>
        /// Returns RequestStatus.Value with one InfoItem per built argument, in the order
        /// BuildInfoArguments produced them. Any other status yields an empty sequence, so callers
        /// never receive a partially filled list.
        /// </summary>
        public async Task<(RequestStatus RequestStatus, IEnumerable<InfoItem> InfoItems)> BuildAndReadInfoItemsAsync()
        {
            var infoItems = new List<InfoItem>();

            var readInfoArguments = this.BuildInfoArguments();

            // ReadAsync fills the argument objects in place, which is why Label and DisplayValue
            // are read from them only after this call succeeds.
            var readResult = await this.deviceCommunicationProvider.DeviceCommunication.ReadAsync(readInfoArguments,-1, Id,ActiveTransactionIds).ConfigureAwait(false);
            if (readResult == RequestStatus.Value)
            {
                foreach (var readArgument in readInfoArguments)
                {
                    infoItems.Add(new InfoItem
                    {
                        Name = readArgument.Label,
                        Value = readArgument.DisplayValue
                    });
                }

                return (RequestStatus.Value, infoItems);
            }

            if (readResult == RequestStatus.RequestFailure)
            {
                Logger.Error("Some requested values could not be read.");
                return (RequestStatus.RequestFailure, Enumerable.Empty<InfoItem>());
            }

            // Every status other than Value and RequestFailure is reported to the caller as
            // DownTime.
            Logger.Error("Requested values could not be read at all.");
            return (RequestStatus.DownTime, Enumerable.Empty<InfoItem>());
        }

        private async Task<(bool Result, string Name)> TryReadAndFormatDeviceNameAsync()
        {
            // The read-only flag is first set from whatever value the access-level argument
            // currently holds, so it is updated even on the early-return and failed-read paths.
            this.isBluetoothReadOnly = this.Contract.InBTReadOnlyMode(this.Contract.BluetoothAccessLevel);
            if (this.Contract.BluetoothAccessLevel is null)
            {
                // With no access-level argument, the name falls back to DisplayValue with an
                // asterisk appended, and the result still counts as success.
                return (result: true, name: $"{this.DisplayValue}*");
            }

            var requestResult = await this.deviceCommunicationProvider.DeviceCommunication.ReadAsync(new[] { this.Contract.BluetoothAccessLevel }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

            if (requestResult == RequestStatus.Value)
            {
                // Recomputed after the read so the flag reflects the freshly read access level
                // rather than the earlier value.
                this.isBluetoothReadOnly = this.Contract.InBTReadOnlyMode(this.Contract.BluetoothAccessLevel);
                return (result: true, name: this.Contract.BluetoothAccessLevel.ValueAsCombo.Name.Value);
            }

            this.Logger.Error(
                "Failed to read value for bluetooth access state because of a request failure or down time.");

            return (result: false, name: string.Empty);
        }

        private async Task<(bool Result, string Version)> TryReadAndFormatBleFirmwareVersionAsync()
        {
            if (this.Contract.BleFirmwareVersion is not null)
            {
                var requestResult = await this.deviceCommunicationProvider.DeviceCommunication.ReadAsync(new[]
                    { this.Contract.BleFirmwareVersion }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

                if (requestResult == RequestStatus.Value)
                {
                    return (result: true, version: this.Contract.BleFirmwareVersion.DisplayValue);
                }
            }

            // Reached both when the device has no firmware-version argument and when its read
            // fails; both cases give false with an empty string.
            this.Logger.Error(
                "Failed to read value for bluetooth firmware version because of a request failure or down time.");

            return (result: false, version: string.Empty);
        }

        private async Task<(bool Result, DeviceBusType DeviceBusType)> TryGetDeviceBusTypeAsync()
        {
            // Meta information is fetched only over a TCP tunnel; any other tunnel type falls
            // through to the false result.
            if (this.Context.CommunicationTunnel == TunnelType.TCP)
            {
                var deviceMetaInfoProvider = new DeviceMetaInfoProvider();

                var deviceCommunicationController =
                    new DeviceCommunicationController(this.DeviceCommunication,
                        this.Contract.ConnectionEnsurer,
                        Id);

                var deviceMetaInfoResult =
                    await deviceMetaInfoProvider.GetDeviceMetaInformation(deviceCommunicationController)
                        .ConfigureAwait(false);

                if (deviceMetaInfoResult is not null)
                {
                    return (result: true, deviceMetaInfoResult.DeviceBusType);
                }
            }

            // Also reached when the meta-info provider returns null; 0 cast to DeviceBusType is
            // the value paired with false.
            return (result: false, 0);
        }

        private async Task<(bool Result, string Value)> TryReadStringValueAsync(TypedArgument<string> argument)
        {
            if (argument is null)
            {
                this.Logger.Error("Failed to read value for " + argument?.Label.Value + " because the argument is not available.");
                return (result: false, value: string.Empty);
            }

            var requestResult = await this.deviceCommunicationProvider.DeviceCommunication.ReadAsync(new[] { argument }, -1, this.Id, this.ActiveTransactionIds).ConfigureAwait(false);

            // Any status other than Value counts as failure here, and the argument's DefaultValue
            // is returned with the false flag instead of an empty string.
            if (requestResult != RequestStatus.Value)
            {
                this.Logger.Error(
                    "Failed to read value because of a request failure or down time.");
                return (result: false, value: argument.DefaultValue);
            }

            return (result: true, value: argument.Value);
        }
    }
}
