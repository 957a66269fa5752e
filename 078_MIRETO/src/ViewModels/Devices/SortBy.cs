/*
 * Sort orders for device lists; the enum has no access modifier, so it is internal.
 */
namespace MIRETO.ViewModels.Devices
{
    enum SortBy
    {
        Name,
        SignalStrength,
        Unsorted,
    }
}
