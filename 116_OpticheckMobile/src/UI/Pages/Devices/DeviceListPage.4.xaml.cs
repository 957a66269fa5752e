using Microsoft.Maui.Controls;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModel.Root;
using OpticheckMobile.ViewModels.Devices;

namespace OpticheckMobile.UI.Pages.Devices
{
    public partial class DeviceListPage : BasePage
    {
        /// <summary>
        /// XAML bindings go through this property; it is null unless BindingContext is a
        /// DevicesListViewModel.
        /// </summary>
        public DevicesListViewModel ViewModel => BindingContext as DevicesListViewModel;

        public DeviceListPage()
        {
            InitializeComponent();
        }
    }
}
