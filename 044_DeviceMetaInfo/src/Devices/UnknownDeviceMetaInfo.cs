/*
 * Fallback metadata for a device that could not be identified: product and converter names are
 * "Unknown" and the serial and short name are empty.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class UnknownDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public override DeviceType DeviceType => DeviceType.Unknown;

        /// <summary>
        /// Initializes a new instance of the <see cref="UnknownDeviceMetaInfo"/> class.
        /// </summary>
        public UnknownDeviceMetaInfo()
        {
            this.ProductName = "Unknown";
            this.SystemSerialNumber = string.Empty;
            this.ShortName = string.Empty;
            // With DeviceImages null, Dispose has nothing to release; ManufacturerName and
            // ImageName stay null and ManufacturerId stays 0.
            this.DeviceImages = null;
            this.ConverterName = "Unknown";
        }
    }
}
