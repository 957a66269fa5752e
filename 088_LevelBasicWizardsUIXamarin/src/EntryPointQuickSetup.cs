/*
 * Starts the quick setup plugin in the same sequence as the conversion table entry point, but
 * first suspends the cyclic services and keeps the returned handle for the plugin's lifetime.
 * After the quick setup service's configuration has started, it creates the view model, sets it as
 * the service's user interaction, and navigates to the main view. Closing notifies the view model
 * and then releases the suspension handle.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizards.UI.Xamarin.ViewModels.QuickSetup;
using LevelBasicWizards.UI.Xamarin.Views.QuickSetup;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using System;
using System.Threading.Tasks;

namespace LevelBasicWizards.UI.Xamarin
{
    /// <summary>
    /// Plugin class for HMI.Application.
    /// </summary>
    public class EntryPointQuickSetup
        : HMI.Controls.Xamarin.Navigation.MobilePlugin
    {
        private MainViewModel mainViewModel;
        /// <summary>
        /// Handle from SuspendCyclicServicesAsync, held until OnClosed disposes it.
        /// </summary>
        private IAsyncDisposable cyclicStop;

        #region MobilePlugin implementation

        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IQuickSetupService>();

            // Suspension is requested before the service configuration is initialized or started.
            cyclicStop = await ServiceManager.SuspendCyclicServicesAsync();

            IQuickSetupService srv =
                GetService<IQuickSetupService>();

            srv.InitializeServiceConfiguration();

            await srv.StartConfiguration();

            mainViewModel = new MainViewModel(this, Context.TextResourceManager.LevelBasicWizardsUIXamarinTexts());

            srv.UserInteraction = mainViewModel;

            await NavigateToAsync(new MainView(mainViewModel), false);
        }

        protected override void OnClosed()
        {
            // Null if the plugin closes before OnStarted has created the view model.
            mainViewModel?.OnPluginClosed();

            // The null check covers a close that happens before OnStarted has obtained the handle.
            cyclicStop?.DisposeAsync();

            base.OnClosed();
        }

        #endregion
    }
}
