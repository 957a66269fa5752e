/*
 * Describes a HART device by its manufacturer, type, subtype and revision codes, plus names, image
 * file and DeviceType. ManufacturerCode is signed, while the other codes are uint.
 */
namespace DeviceMetaInfo.HartDeviceIdentification.Interfaces
{
    public interface IHartDevice
    {
        int ManufacturerCode { get; }
        uint DeviceTypeCode { get; }
        uint DeviceSubTypeCode { get; }
        uint DeviceRevision { get; }
        string DeviceName { get; }
        string DeviceManufacturer { get; }
        string ProductImageFileName { get; }
        DeviceType DeviceType { get; }
    }
}
