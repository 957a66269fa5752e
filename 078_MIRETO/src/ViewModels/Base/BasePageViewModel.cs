/*
 * Base class for page view models. Each instance starts with the default toolbar, and that
 * toolbar's menu item opens the navigation drawer through the navigation service. It exposes the
 * connected Bluetooth device and sends back presses to the toolbar. Subclasses may override
 * HandleBackPress; the default returns the toolbar's HandleBackPress answer wrapped in a completed
 * task.
 */
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using LorroVex.Application;
using LorroVex.Application.Interfaces;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Base
{
    public class BasePageViewModel : BaseViewModel
    {
        private IToolbarConfig toolbarConfig = new ToolbarConfig().GetDefaultToolbar();

        public BasePageViewModel()
        {
            ToolbarConfig.MenuItem.ItemAction = new Command(_ => DependencyService.Resolve<INavigationService>()?.OpenDrawer());
        }

        /// <summary>
        /// Resolved from the BLE service on each read, so it reflects the device connected at that
        /// moment.
        /// </summary>
        public IKBleDevice ConnectedDevice => DependencyService.Resolve<IBleService>().ConnectedDevice;

        public IToolbarConfig ToolbarConfig
        {
            get => toolbarConfig;
            set => SetProperty(ref toolbarConfig, value);
        }

        private Task<bool> HandleToolbarBackPress() => Task.FromResult(ToolbarConfig.HandleBackPress());

        internal virtual Task<bool> HandleBackPress() => HandleToolbarBackPress();
    }
}
