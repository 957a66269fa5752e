/*
 * Holds HART device metadata: type code, sub code, revision and device name, besides the common
 * fields. All of it is copied from constructor arguments.
 */
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.NamingLookups;

namespace DeviceMetaInfo.Devices
{
    public class HARTDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public HARTDeviceMetaInfo(uint hartDeviceTypeCode, uint deviceTypeSubCode, uint deviceRevision, int hartManufacturerId, string productName, string imageName, string manufacturer, string deviceName, DeviceType deviceType, string shortName = "")
        {
            this.ShortName = shortName;
            this.ProductName = productName;
            this.ImageName = imageName;
            // HART metadata carries no serial number, so it is empty rather than null.
            this.SystemSerialNumber = string.Empty;
            this.DeviceTypeCode = hartDeviceTypeCode;
            this.DeviceRevision = deviceRevision;
            this.ManufacturerId = hartManufacturerId;
            this.ManufacturerName = manufacturer;
            this.DeviceName = deviceName;
            this.DeviceType = deviceType;
            // ConverterName is the enum member's name, e.g. DeviceType.HartGateway gives
            // "HartGateway".
            this.ConverterName = deviceType.ToString();
            this.DeviceTypeSubCode = deviceTypeSubCode;
        }

        public uint DeviceTypeCode { get; }

        public uint DeviceTypeSubCode { get; }

        public uint DeviceRevision { get; }

        public string DeviceName { get; }

        public override DeviceType DeviceType { get; }
    }
}
