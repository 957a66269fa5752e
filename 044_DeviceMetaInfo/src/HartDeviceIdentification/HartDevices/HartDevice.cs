/*
 * Base for HART device descriptions. Subclasses fill the properties through protected setters and
 * provide their own static IsCompatible. ToHARTDeviceMetaInfo copies those values into a
 * HARTDeviceMetaInfo.
 */
using DeviceMetaInfo.HartDeviceIdentification.Interfaces;
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.NamingLookups;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
    public abstract class HartDevice : IHartDevice
    {
        public int ManufacturerCode { get; protected set; }

        public DeviceType DeviceType { get; protected set; }

        public uint DeviceTypeCode { get; protected set; }

        public uint DeviceSubTypeCode { get; protected set; }

        public uint DeviceRevision { get; protected set; }

        public string DeviceName { get; protected set; }

        public string DeviceManufacturer { get; protected set; }

        public string ProductImageFileName { get; protected set; }

        /// <summary>
        /// The base matches nothing. As a static method it is hidden rather than overridden, so
        /// calls through this type always return false.
        /// </summary>
        public static bool IsCompatible(FcgDeviceInfo fcgDeviceInfo)
        {
            return false;
        }

        public HARTDeviceMetaInfo ToHARTDeviceMetaInfo()
        {
            // DeviceName is passed twice, into two separate constructor parameters.
            return new HARTDeviceMetaInfo(
                    this.DeviceTypeCode,
                    this.DeviceSubTypeCode,
                    this.DeviceRevision,
                    this.ManufacturerCode,
                    this.DeviceName,
                    this.ProductImageFileName,
                    this.DeviceManufacturer,
                    this.DeviceName,
                    this.DeviceType);
        }

	}
}
