/*
 * Describes a Kbl device by its manufacturer code, names, image file, system serial, converter and
 * sensor type identifiers, and DeviceType.
 */
namespace DeviceMetaInfo.KblDeviceIdentification.Interfaces
{
    public interface IKblDevice
    {
        uint ManufacturerCode { get; }
        string DeviceName { get; }
        string DeviceManufacturer { get; }
        string ProductImageFileName { get; }
        string SystemSerialNumber { get; }
        string IdentifierConverterType { get; }
        string IdentifierSensorType { get; }

        DeviceType DeviceType { get; }
    }
}
