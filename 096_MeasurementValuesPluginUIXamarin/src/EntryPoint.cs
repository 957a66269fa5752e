using HMI.Controls.Xamarin.Navigation;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels;
using MeasurementValuesService.Contract.ServiceModel;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.Services.PluginNavigation.Messages;
using MeasurementValuesPlugin.UI.Xamarin.Views;

namespace MeasurementValuesPlugin.UI.Xamarin
{
    public class EntryPoint : MobilePlugin
    {
        MainViewModel? mainViewModel;

        protected override async Task OnStarted()
        {
            // MonitorServiceCommunication method need to met if this mobile plugin uses some services delivered through services plugins.
            MonitorServiceCommunication<IMeasurementValuesService>();

            MeasurementValuesPluginUIXamarinTexts resourceProvider = Context.TextResourceManager.MeasurementValuesPluginUIXamarinTexts();
            IMeasurementValuesService measurementValuesService = GetService<IMeasurementValuesService>();
            ITotalizersService totalizersService = GetService<ITotalizersService>();

            /* View model creation  */
            mainViewModel = new MainViewModel(this, resourceProvider, measurementValuesService, totalizersService);

            MainView mainView = new MainView(mainViewModel);

            // Opening view with a new navigation stack and set main view as root
            await NavigateToAsync(mainView, false);

            // Checks if the plugin was opened with a message. If so, process it.
            MeasurementValuesMessage? message = Context.Environment.MessageDispatcher?.DequeueMessage<MeasurementValuesMessage>()?.FirstOrDefault();

            // DequeueMessage removes pending messages, and only the first is handled; a missing
            // dispatcher or an empty queue leaves the main screen as the start view.
            if (message != null)
            {
                // Runs only after the main view is the navigation root, so the measurement screen
                // is pushed on top of it.
                await mainViewModel.NavigateToMeasurementWithMessage(message);
            }
        }

        protected override void OnClosed()
        {
            // Assumes OnStarted has run and set mainViewModel; closing before start throws a
            // NullReferenceException.
            mainViewModel!.Close();
        }
    }
}
