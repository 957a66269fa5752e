/*
 * When the plugin starts, it calls MonitorServiceCommunication for INE107Service, then builds the
 * main view model and navigates to its view.
 */
using DeviceInfo.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;
using NE107.Service.API;

namespace DeviceInfo.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<INE107Service>();

            // Created before navigation because MainView takes this view model in its constructor.
            var mainViewModel = new MainViewModel(this, Context);

            await NavigateToAsync(new Views.MainView(mainViewModel), false);
        }
    }
}
