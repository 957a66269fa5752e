/*
 * Describes the ESK4A device for HART identification, and chooses its image from the device
 * subtype.
 */
using DeviceMetaInfo.HartDeviceIdentification.HartDevices;
using DeviceMetaInfo.NamingLookups;

namespace DeviceMetaInfo.HartDeviceIdentification.HartDevices
{
    public class ESK4A : HartDevice
    {
        private const string identifier = "ESK4A";

        public ESK4A(FcgDeviceInfo deviceInfo,
            bool silAvailable)
        {
            this.ManufacturerCode = deviceInfo.ManufacturerCode;
            this.DeviceManufacturer = deviceInfo.Manufacturer;
            this.DeviceTypeCode = deviceInfo.DeviceTypeCode;
            this.DeviceRevision = deviceInfo.DeviceRevision;
            this.DeviceName = deviceInfo.Name;
            // The base class fixes nothing about the type, so each device class sets its own.
            this.DeviceType = DeviceType.ESK4A;

            this.DeviceSubTypeCode = deviceInfo.DeviceSubTypeCode;

            // Subtypes 1 and 2 share one image and subtype 3 has its own. Any other subtype leaves
            // ProductImageFileName null.
            switch (this.DeviceSubTypeCode)
            {
                case 0x1:
                case 0x2:
                    this.ProductImageFileName = "ESK4A.png";
                    break;

                case 0x3:
                    this.ProductImageFileName = "ESK4A_L.png";
                    break;
            }
        }

        /// <summary>
        /// This hides the base static method, so callers must name ESK4A to reach it. The name
        /// comparison ignores case.
        /// </summary>
        public static new bool IsCompatible(FcgDeviceInfo deviceInfo)
        {
            if (deviceInfo == null)
            {
                return false;
            }
            if (string.Compare(identifier, deviceInfo.Name, true) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
