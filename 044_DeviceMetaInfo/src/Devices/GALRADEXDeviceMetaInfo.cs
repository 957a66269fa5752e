/*
 * Builds entry level radar metadata from a GALRADEX value. Product, converter and image names and
 * the Jaldeto manufacturer are fixed, while the serial, level and NE107 status come from the
 * input.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class GALRADEXDeviceMetaInfo : GenericDeviceMetaInfo, IELRDeviceMetaInfo
    {
        private const string MANUFACTURER_NAME = "Jaldeto";
        /// <summary>
        /// Same value as ManufacturerProvider.JALDETO.
        /// </summary>
        private const int MANUFACTURER_ID = 69;

        public GALRADEXDeviceMetaInfo(GALRADEX galradex, string shortName)
        {
            this.ShortName = shortName;
            this.ProductName = "OPTIWAVE 15xx";
            this.ConverterName = "Entry Level Radar";
            this.ImageName = "OPTIWAVE_1528.png";
            this.SystemSerialNumber = galradex.SystemSerial;
            this.Level = galradex.Level; 
            this.ManufacturerName = MANUFACTURER_NAME;
            this.ManufacturerId = MANUFACTURER_ID;
            // NE107 stays null when the source has none; otherwise it is converted with
            // ToByteArray.
            if (galradex.NE107 != null)
            {
                this.NE107 = galradex.NE107.ToByteArray();
            }
        }

        public uint Level { get; private set; }

        public byte[] NE107 { get; private set; }

        /// <summary>
        /// The device type is fixed, so it is an expression-bodied property with no backing field.
        /// </summary>
        public override DeviceType DeviceType => DeviceType.EntryLevelRadar;
    }
}
