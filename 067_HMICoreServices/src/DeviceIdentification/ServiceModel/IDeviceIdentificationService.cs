/*
 * Asynchronous service that reads device identity: tag, bus type, hardware identification,
 * firmware, serial number, electronic revision, info items and Bluetooth details. Most reads
 * return a tuple of a success flag and a value, so callers check the flag before they use the
 * value; GetSerialNumber and GetFirmwareVersion return the string alone. Squawk takes a duration
 * and an optional callback for when it starts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Xml.Serialization;
using HMI.Core.Services.DeviceIdentification.Contract;
using HMI.Core.Utils;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using static HMI.Core.DeviceAccess.RequestStatus;
using HMI.Core.ContractGeneration;
using IArgument = HMI.Core.IArgument;
using DeviceMetaInfo;
using DeviceMetaInfo.FieldDeviceIdentification;

namespace HMI.Core.Services.DeviceIdentification.ServiceModel;

public interface IDeviceIdentificationService : IBasicDeviceIdentificationService, IService
{
    Task<(bool success, string result)> ReadDeviceTag();

    /// <summary>
    /// Returns device image stream
    /// </summary>
    /// <param name="imageId">The device type based image Id</param>
    /// <returns>Stream containing the image. Could be null if image id not found or device not recognized</returns>
    [SkipFromWebGenerator]
    Task<System.IO.Stream> GetDeviceImageById(string imageId);

    /// <summary>
    /// Returns the image as a Base64 string; unlike the Stream method above, it has no
    /// SkipFromWebGenerator attribute.
    /// </summary>
    Task<string> GetDeviceImageByIdAsBase64(string imageId);
    Task<IMetaInfo> GetMetaInfo();
    Task<(bool success, DeviceBusType result)> ReadDeviceBusType();

    bool IsSquawkAvailable { get; }
    string DefaultDeviceSerialNumber { get; }

    
    Task<(OperationResult result, IEnumerable<InfoItem> infoItems)> ReadInfo();
    Task<bool> Squawk(TimeSpan squawkDuration, Action squawkStarted = null);
    Task<(bool success, HwIdentificationData result)> ReadHwIdentification();
    Task<(bool success, string result)> ReadFirmwareVersion();
    Task<(bool success, string result)> ReadSerialNumber();
    Task<(bool success, string result)> ReadElectronicRevision();
    Task<string> GetSerialNumber();
    Task<string> GetFirmwareVersion();
    Task<BLEConnection> GetBLEConnection();
    DeviceType BaseDeviceType { get; }

    
    #region Bluetooth

    Task<(bool success, string result)> ReadBluetoothFwVersion();
    Task<(bool success, string result)> ReadBluetoothAccessLevel(bool forceUpdate = false);
    Task<bool> InBluetoothReadOnlyMode(bool forceUpdate = false);
    /// <summary>
    /// ReadInfo reports an OperationResult, but this method reports a RequestStatus.
    /// </summary>
    Task<(RequestStatus result, IEnumerable<InfoItem> infoItems)> ReadBleInfo();
    #endregion
}
