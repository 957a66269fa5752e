/*
 * Holds the HART identifiers of a field device in get-only properties set once by the constructor;
 * the protocol revision is 0 when not passed.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class AdditionalFieldDeviceInfo : IAdditionalFieldDeviceInfo
    {
        public AdditionalFieldDeviceInfo(ushort hartManufacturerId, ushort deviceType, byte deviceRevision, byte hartProtocolRevision = 0)
        {
            this.HartManufacturerId = hartManufacturerId;
            this.DeviceType = deviceType;
            this.DeviceRevision = deviceRevision;
            this.HartProtocolRevision = hartProtocolRevision;
        }

        public ushort HartManufacturerId { get; }

        public ushort DeviceType { get; }

        /// <summary>
        /// Byte-sized, so revisions range from 0 to 255.
        /// </summary>
        public byte DeviceRevision { get; }

        public byte HartProtocolRevision { get; }
    }
}
