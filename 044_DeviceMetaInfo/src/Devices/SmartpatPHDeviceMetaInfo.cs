/*
 * Builds SMARTPAT pH metadata from a SMARTPAT value: names, image and the Jaldeto manufacturer (id
 * 69) are fixed, while the serial and sensor id come from the input.
 */
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class SmartpatPHDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public SmartpatPHDeviceMetaInfo(SMARTPAT smartpat, string shortName)
        {
            this.ShortName = shortName;
            this.ProductName = "SMARTPAT pH";
            this.ConverterName = "SMARTPAT pH";
            this.ImageName = "SMARTPATpH.png";
            this.SystemSerialNumber = smartpat.SystemSerial;
            // The setter is private, so only this constructor sets the sensor id.
            this.SensorId = smartpat.SensorId;
            this.ManufacturerName = "Jaldeto";
            this.ManufacturerId = 69;
        }

        public uint SensorId { get; private set; }

        public override DeviceType DeviceType => DeviceType.SmartpatPH;
    }
}
