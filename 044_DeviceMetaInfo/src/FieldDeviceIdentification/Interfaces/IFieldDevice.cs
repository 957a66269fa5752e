/*
 * Exposes the read-only identification of a field device: sensor, converter and product names,
 * manufacturer id and name, image file name, both serial numbers, electronic revision, tag, sensor
 * and converter V numbers, the three CG numbers and the device type.
 */
namespace DeviceMetaInfo.FieldDeviceIdentification.Interfaces
{
    public interface IFieldDevice
    {
        string SensorName { get; }
        string ConverterName { get; }
        string ProductName { get; }
        /// <summary>
        /// The id is a short here, while IDeviceMetaInfo exposes ManufacturerId as int.
        /// </summary>
        short ManufacturerId { get; }
        string ManufacturerName { get; }
        string ProductImageFileName { get; }
        string ElectronicSerialNumber { get; }
        string SystemSerialNumber { get; }
        string ElectronicRevision { get; }
        string Tag { get; }
        string SensorVNumber { get; }
        string ConverterVNumber { get; }
        string CGNumberDetected { get; }
        string CGNumberRaw { get; }
        string CGNumberProduction { get; }
        DeviceType DeviceType { get; }
    }
}
