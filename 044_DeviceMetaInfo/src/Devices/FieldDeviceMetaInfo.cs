/*
 * Holds the metadata of a field device, built either from separate names or from an IFieldDevice
 * result. Both constructors copy values into get-only properties and pass product and sensor names
 * through RemoveObsoleteSuffix; a null name stays null because of the ?. operator.
 * SystemSerialNumber is redeclared with new, hiding the base property, so both are set to the same
 * value. Code holding a GenericDeviceMetaInfo reference reads the base property.
 */
using DeviceMetaInfo.FieldDeviceIdentification.Interfaces;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    /// <summary>
    /// Represents information available of a FieldDevice.
    /// </summary>
    internal class FieldDeviceMetaInfo : GenericDeviceMetaInfo, IFieldDeviceMetaInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="productName">ProductName e.g. OPTIMASS 6000</param>
        /// <param name="imageName">ImageName with extension e.g. OPTIMASS_6000.png</param>
        /// <param name="systemSerial">SystemSerialnumber prefixed by unknown serial symbol "?"</param>
        /// <param name="manufacturer">Manufacturer name</param>
        /// <param name="deviceType">The product family name</param>
        public FieldDeviceMetaInfo(string productName, string imageName, string systemSerial, string manufacturer, DeviceType deviceType)
        {
            // Neither constructor takes a short name, so it always starts empty.
            this.ShortName = string.Empty;
            this.SystemSerialNumber = systemSerial;
            // Without this the base property, which the new declaration hides, would stay null for
            // callers typed as GenericDeviceMetaInfo.
            base.SystemSerialNumber = systemSerial;
            this.ProductName = productName?.RemoveObsoleteSuffix();
            this.ImageName = imageName;
            this.DeviceType = deviceType;
            // This constructor leaves sensor, electronics, tag, CG and V number properties null
            // and ManufacturerId at 0.
            this.ManufacturerName = manufacturer;         
        }

        /// <summary>
        /// Creates device meta data from the result of the FCG:
        /// </summary>
        /// <param name="foundDevice"></param>
        public FieldDeviceMetaInfo(IFieldDevice foundDevice)
        {
            this.ShortName = string.Empty;
            this.SystemSerialNumber = foundDevice.SystemSerialNumber;
            base.SystemSerialNumber = foundDevice.SystemSerialNumber;
            // The same suffix cleaning as the first constructor, applied to both product and
            // sensor names.
            this.ProductName = foundDevice.ProductName?.RemoveObsoleteSuffix();
            this.ImageName = foundDevice.ProductImageFileName;
            this.SensorName = foundDevice.SensorName?.RemoveObsoleteSuffix();
            this.ElectronicSerialNumber = foundDevice.ElectronicSerialNumber;
            this.ElectronicRevision = foundDevice.ElectronicRevision;
            this.Tag = foundDevice.Tag;
            this.CGNumberDetected = foundDevice.CGNumberDetected;
            this.CGNumberProduction = foundDevice.CGNumberProduction;
            this.CGNumberRaw = foundDevice.CGNumberRaw;
            this.SensorVNumber = foundDevice.SensorVNumber;
            this.ConverterVNumber = foundDevice.ConverterVNumber;
            this.DeviceType = foundDevice.DeviceType;
            this.ManufacturerName = foundDevice.ManufacturerName;
            // Only this constructor sets ManufacturerId and ConverterName.
            this.ManufacturerId = foundDevice.ManufacturerId;
            this.ConverterName = foundDevice.ConverterName;
        }

        #region IFieldDeviceMetaInfo

        public string SensorName { get; }

        public string ElectronicSerialNumber { get; }

        /// <summary>
        /// Get-only, so only the constructors set it; the base property is assigned alongside it
        /// there.
        /// </summary>
        public new string SystemSerialNumber { get; }

        public string ElectronicRevision { get; }

        public string Tag { get; }

        public string CGNumberDetected { get; }

        public string CGNumberRaw { get; }

        public string CGNumberProduction { get; }

        public string SensorVNumber { get; }

        public string ConverterVNumber { get; }

        /// <summary>
        /// Overrides the abstract base member with a get-only auto-property assigned by both
        /// constructors.
        /// </summary>
        public override DeviceType DeviceType { get; }

        #endregion
    }
}
