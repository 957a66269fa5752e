/*
 * Holds a device's HART manufacturer id, device type, device revision and HART protocol revision.
 */
namespace DeviceMetaInfo.Interfaces
{
    public interface IAdditionalFieldDeviceInfo
    {
        ushort HartManufacturerId { get; }
        ushort DeviceType { get; }
        byte DeviceRevision { get; }
        byte HartProtocolRevision { get; }
    }
}
