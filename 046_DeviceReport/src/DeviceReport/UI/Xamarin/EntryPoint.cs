/*
 * Starts the device report screen as a mobile plugin: on start it builds the main view model from
 * this plugin and its localized texts, then shows the main view with navigation history.
 */
using DeviceReport.UI.Xamarin.Internationalization;
using DeviceReport.UI.Xamarin.ViewModels;
using DeviceReport.UI.Xamarin.Views;
using HMI.Controls.Xamarin.Navigation;
using System;
using System.Threading.Tasks;

namespace DeviceReport.UI.Xamarin
{
    public class EntryPoint : MobilePlugin
    {
        /// <summary>
        /// Null until OnStarted runs; the same instance is handed to the MainView.
        /// </summary>
        private MainViewModel viewModel;

        protected override async Task OnStarted()
        {
            viewModel = new MainViewModel(this, Context.TextResourceManager.DeviceReportUIXamarinTexts());
            await NavigateToAsync(new MainView(viewModel), withHistory: true);
        }

        /// <summary>
        /// Closing does nothing, so the view model is not released here.
        /// </summary>
        protected override void OnClosed()
        {
        }
    }
}
