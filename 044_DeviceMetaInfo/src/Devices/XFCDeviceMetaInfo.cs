/*
 * Builds device metadata for Jaldeto converters from an IFC, UFC or MFC scan response, or from a
 * raw sensor id and serial. The IFC and UFC constructors set fixed product, image and converter
 * names. The MFC constructor forwards to the general constructor, which asks the name lookup for
 * the sensor name, then the product name, then the image name. Every path stores a device type
 * that the DeviceType override returns unchanged, and sets the same manufacturer name and id.
 */
using DeviceMetaInfo.Interfaces;
using DeviceMetaInfo.NamingLookups;

namespace DeviceMetaInfo.Devices
{
    public class XFCDeviceMetaInfo : GenericDeviceMetaInfo, IDeviceMetaInfo
    {
        private const string MANUFACTURER_NAME = "Jaldeto";
        private const int MANUFACTURER_ID = 0x45;

        /// <summary>
        /// Every constructor creates its own lookup, but only the sensor-id constructor queries it.
        /// </summary>
        private readonly JaldetoNameLookup nameLookup;

        #region static fields


        private const string CONVERTER_REGEX = @"(?<first>\d)0(?<second>\d\d)";

        #endregion

        /// <summary>
        /// Backs SensorId. The IFC and UFC constructors leave it at zero.
        /// </summary>
        protected uint sensorId;

        /// <summary>
        /// Set once per constructor: IFC400 or UFC400S on those paths, and the caller's value on
        /// the general path.
        /// </summary>
        private DeviceType currentDeviceType;
        public XFCDeviceMetaInfo(IFC ifcScanResponse, string shortName = "")
        {
            nameLookup = new JaldetoNameLookup();

            ShortName = shortName;
            SystemSerialNumber = ifcScanResponse.SystemSerial;
            ProductName = "IFC400";
            ImageName = "IFC400";
            ConverterName = "IFC 400";

            currentDeviceType = DeviceType.IFC400;

            ManufacturerName = MANUFACTURER_NAME;
            ManufacturerId = MANUFACTURER_ID;
        }

        public XFCDeviceMetaInfo(UFC ufcScanResponse, string shortName = "")
        {
            nameLookup = new JaldetoNameLookup();

            ShortName = shortName;
            SystemSerialNumber = ufcScanResponse.SystemSerial;
            ProductName = "UFC400S";
            ImageName = "UFC400S";
            ConverterName = "UFC 400S";

            currentDeviceType = DeviceType.UFC400S;

            ManufacturerId = MANUFACTURER_ID;
            ManufacturerName = MANUFACTURER_NAME;
        }

        /// <summary>
        /// Passes the MFC response's sensor id and serial on with the device type fixed to MFC400s.
        /// </summary>
        public XFCDeviceMetaInfo(MFC mfcScanResponse, string shortName = "")
            : this(mfcScanResponse.SensorId, mfcScanResponse.SystemSerial, DeviceType.MFC400s, shortName)
        {
        }

        public XFCDeviceMetaInfo(uint sensorId, string systemSerial, DeviceType deviceType, string shortName = "")
        {
            nameLookup = new JaldetoNameLookup();

            ShortName = shortName;
            SystemSerialNumber = systemSerial;
            SensorId = sensorId;

            // The converter name is "MFC 400S" whatever deviceType the caller passes.
            ConverterName = "MFC 400S";
            // The sensor name found for the id goes through RemoveObsoleteSuffix before it selects
            // the product name. If no name is found, ?. passes null on to GetProductName.
            ProductName = nameLookup.GetProductName(nameLookup.GetSensorNameBySensorId(SensorId)?.RemoveObsoleteSuffix(),
                ConverterName);
            // Uses ProductName, so this line must come after ProductName is assigned.
            ImageName = nameLookup.GetProductImageFileName(ProductName);

            // ManufacturerId is set on this path as in the IFC and UFC constructors.
            currentDeviceType = deviceType;
            ManufacturerName = MANUFACTURER_NAME;
            ManufacturerId = MANUFACTURER_ID;
        }

        public uint SensorId
        {
            get { return sensorId; }
            protected set { sensorId = value; }
        }

        public override DeviceType DeviceType
        {
            get { return currentDeviceType; }
        }
    }
}
