/*
 * Queries extra status for a device meta-info object; IsSupported takes no argument, while the
 * other three members each take that object.
 */
using DeviceMetaInfo.Interfaces;

namespace HMI.Runtime.Mobile.Contracts;

public interface IExtendedDeviceMetaInfo
{
    bool IsSupported { get; }
    bool IsEnabled(IDeviceMetaInfo deviceMetaInfo);
    ulong GetDeviceStatus(IDeviceMetaInfo deviceMetaInfo);
    uint GetLevel(IDeviceMetaInfo deviceMetaInfo);
}
