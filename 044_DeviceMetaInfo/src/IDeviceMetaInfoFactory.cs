/*
 * Turns a parsed scan response and a shortened local name into device metadata.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo
{
    interface IDeviceMetaInfoFactory
    {
        IDeviceMetaInfo CreateDeviceMetaInfo(ScanResponse scanResponse, string shortenedLocalName);
    }
}
