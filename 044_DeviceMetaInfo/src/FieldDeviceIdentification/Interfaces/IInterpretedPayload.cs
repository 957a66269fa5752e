/*
 * Gives indexed access to decoded payload elements, with an overload that takes a fallback value.
 */
namespace DeviceMetaInfo.FieldDeviceIdentification.Interfaces
{
    public interface IInterpretedPayload
    {
        object GetElement(int index, object defaultValue);
        object GetElement(int index);
        int Count { get; }
    }
}
