using System;

namespace DeviceMetaInfo.Interfaces
{
    /// <summary>
    /// Meta info read from a connected field device, with production and revision data.
    /// </summary>
    public interface IFieldDeviceMetaInfo : IDeviceMetaInfo, IDisposable
    {
        string CGNumberDetected { get; }
        string CGNumberProduction { get; }
        string CGNumberRaw { get; }
        string ElectronicRevision { get; }
        string ElectronicSerialNumber { get; }
        /// <summary>
        /// Sensor name e.g. "ESK4" or "garbage" if scan response of sensor was not present 
        /// </summary>
        string SensorName { get; }
        /// <summary>
        /// Tag and V numbers come as strings as read from the device.
        /// </summary>
        string Tag { get; }
        string SensorVNumber { get; }
        string ConverterVNumber { get; }
    }
}
