/*
 * Holds KBL device metadata: sensor and converter names and the two type identifiers, besides the
 * common fields. All of it is copied from constructor arguments.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class KblDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public KblDeviceMetaInfo(uint hartManufacturerId, string productName, string imageName, string manufacturer, DeviceType deviceType, string systemSerialNumber, string identifierConverterType, string identifierSensorType, string sensorName, string converterName, string shortName = "")
        {
            this.ShortName = shortName;
            this.ProductName = productName;
            this.ImageName = imageName;
            // Overwritten below by systemSerialNumber, so the passed value wins, null included.
            this.SystemSerialNumber = string.Empty;
            // Cast to int to fit the base ManufacturerId property, which the HART metadata also
            // uses.
            this.ManufacturerId = (int)hartManufacturerId;
            this.ManufacturerName = manufacturer;
            this.SystemSerialNumber = systemSerialNumber;
            this.IdentifierConverterType = identifierConverterType;
            this.IdentifierSensorType = identifierSensorType;
            this.DeviceType = deviceType;
            // ConverterName comes from the argument, not from the device type as in
            // HARTDeviceMetaInfo.
            this.ConverterName = converterName;
            this.SensorName = sensorName;
        }

        public string SensorName { get; }

        public string IdentifierConverterType { get; }

        public string IdentifierSensorType { get; }

        public override DeviceType DeviceType { get; }
    }
}
