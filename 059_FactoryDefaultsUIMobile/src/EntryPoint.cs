/*
 * OnStarted first sets up monitoring of the IFactoryDefaultsService communication, then builds the
 * main view model with its localized texts and navigates to the main view, passing true as the
 * navigation flag.
 */
using HMI.Controls.Mobile.Navigation;
using FactoryDefaults.Service.Contract.ServiceModel;
using System.Threading.Tasks;

using FactoryDefaults.UI.Mobile.ViewModels;
using FactoryDefaults.UI.Mobile.Views;
using static FactoryDefaults.UI.Mobile.Internationalization.TextResourceManagerExtensions;

namespace FactoryDefaults.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        private MainViewModel viewModel;

        protected async override Task OnStarted()
        {
            MonitorServiceCommunication<IFactoryDefaultsService>();
            viewModel = new MainViewModel(this, Context.TextResourceManager.FactoryDefaultsUIMobileTexts());
            await NavigateToAsync(new MainView(viewModel), true);
        }
    }
}
