/*
 * Starts the NE107 status mapping plug-in: it monitors the NE107 service, takes the event group id
 * of the first queued NE107 event message as navigation data, and opens the mapping view on a new
 * view model.
 */
using HMI.Controls.Mobile.Navigation;
using NE107.Plugin.Mobile.ViewModels;
using NE107.Plugin.Mobile.Views;
using NE107.Service.API;
using System;
using System.Linq;
using System.Threading.Tasks;
using NE107.Plugin.Mobile.Internationalization;
using HMI.Core.Services.PluginNavigation.Messages;

namespace NE107.Plugin.Mobile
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
            // With no dispatcher, no message or an empty queue, Data becomes null.
            NavigationInfo.Data = messages?.FirstOrDefault()?.EventGroupId;

            NE107PluginMobileTexts texts = Context.TextResourceManager.NE107PluginMobileTexts();

            mainViewModel = new StatusMappingViewModel(this, texts);
            await NavigateToAsync(new DeviceStatusMapping(mainViewModel), false);
        }
    }
}
