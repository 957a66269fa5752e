using Microsoft.Maui.Controls;
using OpticheckMobile.ViewModels.Devices;

namespace OpticheckMobile.ViewModels.Devices;

//Selects the item template for a device depending on the type of its view model
internal class DeviceTemplateSelector : DataTemplateSelector
{
    public DataTemplate BasicDeviceTemplate { get; set; } = null!;
    public DataTemplate ExtendedDeviceTemplate { get; set; } = null!;

    /// <summary>
    /// ExtendedDeviceViewModel derives from the basic one, so it must be matched first; every other
    /// item falls back to the basic template.
    /// </summary>
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        return item switch
        {
            ExtendedDeviceViewModel => ExtendedDeviceTemplate,
            _ => BasicDeviceTemplate
        };
    }
}
