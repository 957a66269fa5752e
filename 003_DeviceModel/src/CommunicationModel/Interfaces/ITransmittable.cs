// Written in: the marker for items that can be read from or written to the device.
namespace DeviceModel.CommunicationModel.Interfaces
{
    public interface ITransmittable
    {
    }
}
