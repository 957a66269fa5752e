/*
 * Starts the simulation plug-in: it monitors the simulation service's communication, resolves the
 * texts and the service, wraps them in the main view model and navigates to the main view.
 */
using System;
using System.Threading.Tasks;
using HMI.Controls.Mobile.Navigation;
using LevelSimulationPlugin.UI.Mobile.Internationalization;
using LevelSimulationPlugin.UI.Mobile.ViewModels;
using LevelSimulationPlugin.UI.Mobile.Views;
using Simulation.Service.API;

namespace LevelSimulationPlugin.UI.Mobile
{
    public class EntryPoint : MobilePlugin
    {
        protected override async Task OnStarted()
        {
            // Monitoring is set up before the service is resolved and the view is built.
            MonitorServiceCommunication<ISimulationService>();

            LevelSimulationPluginUIMobileTexts texts = Context.TextResourceManager.LevelSimulationPluginUIMobileTexts();
            ISimulationService levelSimulationService = GetService<ISimulationService>();

            MainView mainView = new MainView( new MainViewModel( this, texts, levelSimulationService ) );

            await NavigateToAsync( mainView, false );
        }
    }
}
