/*
 * Starts the Event Log plugin by monitoring communication with the event log service, building the
 * main view model with localized texts and navigating to the main view, then closes that view
 * model when the plugin closes.
 */
using System.Threading.Tasks;
using EventLog.Service.API;
using EventLog.UI.Xamarin.Internationalization;
using EventLog.UI.Xamarin.ViewModels;
using EventLog.UI.Xamarin.Views;
using HMI.Controls.Xamarin.Navigation;
using HMI.Core.Services;

namespace EventLog.UI.Xamarin
{
    /// <summary>Provides the control plugin implementation for the Event Log plugin.</summary>
    public class EntryPoint : MobilePlugin
    {
        private MainViewModel viewModel;

        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IEventLogService>();

            viewModel = new MainViewModel(this, Context.TextResourceManager.EventLogUIXamarinTexts());
            await NavigateToAsync(new MainView(viewModel), true);
        }

        protected override async void OnClosed()
        {
            // Relies on OnStarted having already assigned viewModel.
            await viewModel.Close();
        }
    }
}
