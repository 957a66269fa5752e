/*
 * Builds the device connection view from its XAML and binds it to the given view model.
 */
using MIRETO.ViewModels.Devices;
using Xamarin.Forms;

namespace MIRETO.UI.Pages.Devices
{
    public partial class DeviceConnectionPage : ContentView
    {
        internal DeviceConnectionPage(DeviceConnectionViewModel viewModel)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML-created child elements inherit this
            // binding context.
            BindingContext = viewModel;
        }
    }
}
