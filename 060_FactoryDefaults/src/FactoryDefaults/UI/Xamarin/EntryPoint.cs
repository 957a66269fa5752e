/*
 * Starts the factory-defaults plugin by monitoring its service connection, building the main view
 * model with localized texts and then navigating to the main view.
 */
using HMI.Controls.Xamarin.Navigation;
using FactoryDefaults.Service.Contract.ServiceModel;
using System.Threading.Tasks;

using FactoryDefaults.UI.Xamarin.ViewModels;
using FactoryDefaults.UI.Xamarin.Views;
using static FactoryDefaults.UI.Xamarin.Internationalization.TextResourceManagerExtensions;

namespace FactoryDefaults.UI.Xamarin
{
    public class EntryPoint : MobilePlugin
    {
        /// <summary>
        /// Kept in a field so the view model outlives OnStarted; it stays null until OnStarted
        /// runs.
        /// </summary>
        private MainViewModel viewModel;

        protected async override Task OnStarted()
        {
            MonitorServiceCommunication<IFactoryDefaultsService>();
            viewModel = new MainViewModel(this, Context.TextResourceManager.FactoryDefaultsUIXamarinTexts());
            await NavigateToAsync(new MainView(viewModel), true);
        }
    }
}
