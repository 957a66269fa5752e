/*
 * Base class for page view models. Each instance gets its own default toolbar from the resolved
 * ToolbarConfigFactory and wires the toolbar's menu item to open the navigation drawer. Back
 * presses are routed to the toolbar unless a subclass overrides them.
 */
using LorroVex.Application.Interfaces;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Runtime.Mobile.Services.Bluetooth;
using OpticheckMobile.Services.Infrastructure;
using Microsoft.Maui.Controls;

namespace OpticheckMobile.ViewModels.Base
{
    public class BasePageViewModel : BaseViewModel
    {
        private IToolbarConfig toolbarConfig;

        public BasePageViewModel()
        {
            var toolbarConfigFactory = Microsoft.Maui.Controls.DependencyService.Resolve<ToolbarConfigFactory>();
            toolbarConfig = toolbarConfigFactory.GetDefaultToolbar();

            // The navigation service is resolved on each tap, and a null result is skipped instead
            // of throwing.
            toolbarConfig.MenuItem.Command = new Command(() =>
            {
                var navigationService = Microsoft.Maui.Controls.DependencyService.Resolve<INavigationService>();
                navigationService?.OpenDrawer();
            });
        }
        /// <summary>
        /// Resolves the BLE service on every read, so the value reflects the connection at that
        /// moment rather than at construction.
        /// </summary>
        public IKBleDevice ConnectedDevice => Microsoft.Maui.Controls.DependencyService.Resolve<IBleService>().ConnectedDevice;

        public IToolbarConfig ToolbarConfig
        {
            get { return toolbarConfig; }
            set { SetProperty(ref toolbarConfig, value); }
        }

        #region To override by viewmodels

        private Task<bool> HandleToolbarBackPress()
        {
            return Task.FromResult(ToolbarConfig.HandleBackPress());
        }

        /// <summary>
        /// Subclasses override this to intercept back presses. By default it asks the toolbar and
        /// wraps the toolbar's bool result in an already completed task.
        /// </summary>
        internal virtual Task<bool> HandleBackPress()
        {
            return HandleToolbarBackPress();
        }

        #endregion
    }
}
