/*
 * Starts the conversion table plugin. It registers monitoring of the conversion table service and
 * initializes the service configuration, then awaits its start. Once that start completes, it
 * builds the main view model with localized texts, installs it as the service's user interaction,
 * and navigates to the main view. On close it notifies the view model before the base close runs.
 */
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizards.UI.Xamarin.ViewModels.ConversionTable;
using LevelBasicWizards.UI.Xamarin.Views.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using System.Threading.Tasks;

namespace LevelBasicWizards.UI.Xamarin
{
    /// <summary>
    /// Plugin class for HMI.Application.
    /// </summary>
    public class EntryPointConversionTable
        : HMI.Controls.Xamarin.Navigation.MobilePlugin
    {
        private MainViewModel mainViewModel;

        #region MobilePlugin implementation

        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IConversionTableService>();

            IConversionTableService srv =
                GetService<IConversionTableService>();

            srv.InitializeServiceConfiguration();

            await srv.StartConfiguration();

            mainViewModel = new MainViewModel(this, Context.TextResourceManager.LevelBasicWizardsUIXamarinTexts());

            // The view model is assigned here, before navigation, so the service's UserInteraction
            // already points at it when MainView is shown.
            srv.UserInteraction = mainViewModel;

            await NavigateToAsync(new MainView(mainViewModel), false);
        }

        protected override void OnClosed()
        {
            // The field is still null if the plugin closes before OnStarted has created the view
            // model.
            mainViewModel?.OnPluginClosed();

            base.OnClosed();
        }

        #endregion
    }
}
