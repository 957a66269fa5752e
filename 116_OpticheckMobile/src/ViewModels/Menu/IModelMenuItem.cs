/*
 * Contract for a menu item that raises the device model's change event and reports validity.
 */
using DeviceModel;


namespace OpticheckMobile.ViewModels.Menu
{
    public interface IModelMenuItem
    {
        event DeviceModel.GenericDeviceModel.ItemChangedEvent ItemChanged;
        bool IsValid { get; }

    }
}
