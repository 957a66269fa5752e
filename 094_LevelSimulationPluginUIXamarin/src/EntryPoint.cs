/*
 * Starts the plugin's UI: it monitors communication with the simulation service, fetches the
 * plugin's localized texts and that service, passes both with the plugin itself into a main view
 * model, then awaits navigation to the main view.
 */
using System;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.Host;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using LevelSimulationPlugin.UI.Xamarin.Internationalization;
using LevelSimulationPlugin.UI.Xamarin.ViewModels;
using LevelSimulationPlugin.UI.Xamarin.Views;
using Simulation.Service.API;

namespace LevelSimulationPlugin.UI.Xamarin
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            MonitorServiceCommunication<ISimulationService>();

            LevelSimulationPluginUIXamarinTexts texts = Context.TextResourceManager.LevelSimulationPluginUIXamarinTexts();
            // The service is resolved after monitoring is set up for the same interface.
            ISimulationService levelSimulationService = GetService<ISimulationService>();

            MainView mainView = new MainView( new MainViewModel( this, texts, levelSimulationService ) );

            await NavigateToAsync( mainView, false );
        }
    }
}
