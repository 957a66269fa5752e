/*
 * Signature for handlers told that a typed item value was read from the device.
 */
namespace DeviceModel.CommunicationModel.Interfaces
{
    public delegate void ItemReadFromDeviceEvent<T>(object sender, ItemReadEventArgs<T> e);
}
