/*
 * Starts the plugin by handing the measurement values and totalizers services to a main view
 * model, showing its view, and then acting on the first queued measurement navigation message, if
 * one is queued.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using HMI.Controls.Mobile.Navigation;
using HMI.Core.Services.PluginNavigation.Messages;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels;
using MeasurementValuesPlugin.UI.Mobile.Views;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace MeasurementValuesPlugin.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<IMeasurementValuesService>();
            var textResourceManager = Context.TextResourceManager.MeasurementValuesPluginUIMobileTexts();
            var measurementValuesService = GetService<IMeasurementValuesService>();
            var totalizersService = GetService<ITotalizersService>();

            var mainViewModel = new MainViewModel(this, textResourceManager, measurementValuesService, totalizersService);
            var mainView = new MainView(mainViewModel);
            // The main view is awaited before any queued message is handled, so that handling
            // starts only once the main view has been navigated to.
            await NavigateToAsync(mainView, false);

            // check for navigate messages
            var navigateMessage = Context.Environment.MessageDispatcher?.DequeueMessage<MeasurementValuesMessage>().FirstOrDefault();
            // If the dispatcher is null, the null-conditional chain yields null. An empty queue
            // also yields null through FirstOrDefault, so the main view stays as shown.
            if (navigateMessage != null)
            {
                await mainViewModel.NavigateToMeasurementWithMessage(navigateMessage);
            }
        }

    }

}
