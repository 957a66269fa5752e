/*
 * Lists the buses a device can be reached over; GDC is the only member.
 */
namespace DeviceModel
{
    public enum BusType
    {
        GDC
    }
}
