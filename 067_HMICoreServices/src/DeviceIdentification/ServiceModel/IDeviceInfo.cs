/*
 * Declares asynchronous reads of device identity: tag, images, meta info, hardware and firmware
 * data, serial number, revision and BLE connection. It also covers a timed squawk and the device
 * types a device may have.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DeviceMetaInfo;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Utils;

namespace HMI.Core.Services.DeviceIdentification.ServiceModel
{
    public interface IDeviceInfo : IService
    {
        Task<(bool success, string deviceTag)> ReadDeviceTag();
        /// <summary>
        /// The attribute marks this Stream-returning method to be skipped by the web generator.
        /// GetDeviceImageByIdAsBase64 takes the same image id but returns a string.
        /// </summary>
        [SkipFromWebGenerator]
        Task<Stream> GetDeviceImageById(string imageId);
        Task<string> GetDeviceImageByIdAsBase64(string imageId);
        Task<IMetaInfo> GetMetaInfo();
        Task<(OperationResult success, IEnumerable<InfoItem> infoItems)> ReadInfo();
        bool IsSquawkAvailable { get; }
        /// <summary>
        /// squawkStarted is an optional callback that defaults to null. IsSquawkAvailable is
        /// exposed beside it.
        /// </summary>
        Task<bool> Squawk(TimeSpan squawkDuration, Action squawkStarted = null);
        Task<(bool success, HwIdentificationData hwIdentificationData)> ReadHwIdentification();
        Task<(bool success, string firmwareVersion)> ReadFirmwareVersion();
        Task<(bool success, string serialNumber)> ReadSerialNumber();
        Task<(bool success, string electronicRevision)> ReadElectronicRevision();
        Task<BLEConnection> GetBLEConnection();
        DeviceType BaseDeviceType { get; }
        IList<IDeviceTypeInfo> DeviceTypes { get; }
        /// <summary>
        /// This is the only settable member. It is chosen from the DeviceTypes list.
        /// </summary>
        IDeviceTypeInfo CurrentDeviceType { get; set; }
        bool MultipleDeviceTypesAvailable { get; }
    }
}
