/*
 * Builds water radar metadata from a WATERRADAR value: only the system serial comes from the
 * input, and every other field is fixed.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class WaterradarDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public WaterradarDeviceMetaInfo(WATERRADAR waterradar, string shortName)
        {
            this.ShortName = shortName;
            this.ProductName = "Water Radar";
            this.ConverterName = "Water Radar";
            this.ImageName = "Water_Radar";
            this.SystemSerialNumber = waterradar.SystemSerial;
            // The same manufacturer name and id as JALDETO in ManufacturerProvider.
            this.ManufacturerName = "Jaldeto";
            this.ManufacturerId = 69;
        }

        public override DeviceType DeviceType => DeviceType.Waterradar;
    }
}
