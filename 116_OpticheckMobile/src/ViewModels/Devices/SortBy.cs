/*
 * Lists the orders a device list can be sorted by.
 */
namespace OpticheckMobile.ViewModels.Devices
{
    public enum SortBy
    {
        Name,
        SignalStrength
    }
}
