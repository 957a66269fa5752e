/*
 * Builds HART gateway metadata from a HARTGATEWAY value: product, converter and image names are
 * fixed, while the serial and sensor id come from the input.
 */
using DeviceMetaInfo.Devices;
using DeviceMetaInfo.Interfaces;

namespace DeviceMetaInfo.Devices
{
    public class HARTGatewayDeviceMetaInfo : GenericDeviceMetaInfo
    {
        public HARTGatewayDeviceMetaInfo(HARTGATEWAY hartGateway, string shortName)
        {
            this.ShortName = shortName;
            this.ProductName = "HART Gateway";
            this.ConverterName = "HART Gateway";
            // The manufacturer is fixed to Jaldeto with id 69, the same as JALDETO in
            // ManufacturerProvider.
            this.ImageName = "hart_gateway.png";
            this.SystemSerialNumber = hartGateway.SystemSerial;
            // The setter is private, so only this constructor sets the sensor id.
            this.SensorId = hartGateway.SensorId;
            this.ManufacturerName = "Jaldeto";
            this.ManufacturerId = 69;
        }

        public uint SensorId { get; private set; }

        public override DeviceType DeviceType => DeviceType.HartGateway;
    }
}
