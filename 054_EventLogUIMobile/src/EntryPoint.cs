/*
 * Starts the event-log mobile plugin. Once started, it monitors communication with
 * IEventLogService, builds the main view model with the localized texts, and navigates to the main
 * view.
 */
using EventLog.Service.API;
using EventLog.UI.Mobile.Internationalization;
using EventLog.UI.Mobile.ViewModels;
using EventLog.UI.Mobile.Views;
using HMI.Controls.Mobile.Navigation;
using System.Threading.Tasks;
using TextResources;


namespace EventLog.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IEventLogService>();

            var viewModel = new MainViewModel(this, Context.TextResourceManager.EventLogUIMobileTexts());
            await NavigateToAsync(new MainView(viewModel), true);
        }
    }
}
