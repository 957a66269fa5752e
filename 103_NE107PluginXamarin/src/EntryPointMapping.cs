/*
 * Starts the status mapping screen. It takes pending NE107EventMessage entries from the dispatcher
 * and stores the first one's event group id as navigation data. That id is null when there is no
 * dispatcher or no message. It then shows DeviceStatusMapping over a new StatusMappingViewModel.
 */
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Views;
using NE107.Plugin.Xamarin.ViewModels;
using NE107.Plugin.Xamarin.Views;
using NE107.Service.API;
using System;
using System.Linq;
using System.Threading.Tasks;
using NE107.Plugin.Xamarin.Internationalization;
using HMI.Core.Services.PluginNavigation.Messages;

namespace NE107.Plugin.Xamarin
{
    /// <summary>
    /// Plugin entry description
    /// </summary>
    class EntryPointMapping : MobilePlugin
    {
        private StatusMappingViewModel mainViewModel;

        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<INE107Service>();

            var messages = Context.Environment.MessageDispatcher?.DequeueMessage<NE107EventMessage>();
            // The group id matches what SetMappingCommand in DetailedStatusViewModel puts into the
            // message it sends to PluginID.NE107Mapping.
            NavigationInfo.Data = messages?.FirstOrDefault()?.EventGroupId;

            NE107PluginXamarinTexts texts = Context.TextResourceManager.NE107PluginXamarinTexts();

            mainViewModel = new StatusMappingViewModel(this, texts);
            await NavigateToAsync(new DeviceStatusMapping(mainViewModel), false);
        }
    }
}
