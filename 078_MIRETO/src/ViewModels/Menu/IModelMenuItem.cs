/*
 * Menu item contract that exposes a validity flag and an ItemChanged event of the device model's
 * delegate type.
 */
namespace MIRETO.ViewModels.Menu
{
    public interface IModelMenuItem
    {
        event DeviceModel.GenericDeviceModel.ItemChangedEvent ItemChanged;
        bool IsValid { get; }
    }
}
