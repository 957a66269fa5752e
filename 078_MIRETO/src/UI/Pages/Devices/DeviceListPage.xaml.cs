/*
 * A Xamarin.Forms page that builds its view model from services resolved through
 * DependencyService, binds to it, and hands back presses and visibility changes to it.
 */
using HMI.Runtime.Xamarin.Services.Connection;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Devices;
using MIRETO.Services;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace MIRETO.UI.Pages.Devices
{
    public partial class DeviceListPage : BasePage
    {
        DeviceListPageViewModel vm;

        public DeviceListPage()
        {
            InitializeComponent();
            // GlobalInstance returns the shared instance of each service, so this view model works
            // with the same objects as the rest of the app.
            vm = new DeviceListPageViewModel(
                                                DependencyService.Resolve<LocalizationService>(DependencyFetchTarget.GlobalInstance),
                                                DependencyService.Resolve<IDeviceConnectionService>(DependencyFetchTarget.GlobalInstance),
                                                DependencyService.Resolve<MainService>(DependencyFetchTarget.GlobalInstance));
            BindingContext = vm;
        }

        public override async Task<bool> OnBackPressed(bool requestFullRewind)
        {
            // The view model's result is returned as the page's answer to the back press.
            return await vm.HandleBackPress();
        }

        protected override async void OnAppearing()
        {
            // Because of the await, base.OnAppearing runs only after the view model's appearing
            // work has finished.
            await vm.OnViewAppearing();

            base.OnAppearing();
        }

        protected override async void OnDisappearing()
        {
            vm.OnViewDissapearing();

            base.OnDisappearing();
        }
    }
}
