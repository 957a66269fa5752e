using System;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    /// <summary>
    /// Adds the measured level in millimetres and raw NE107 status bytes for entry level radars.
    /// </summary>
    public interface IELRDeviceMetaInfo : IDeviceMetaInfo, IDisposable
    {
        /// <summary>
        /// Level of the radar in mm
        /// Is only set if the radar is radar is entry level
        /// </summary>
        uint Level { get; }

        /// <summary>
        /// Plain data of radar NE107 byte[]
        /// Is only set if the radar is entry level
        /// </summary>
        byte[] NE107 { get; }
    }
}
