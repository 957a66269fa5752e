using HMI.Controls.Xamarin.Navigation;
using ImportExport.Service.API;
using ImportExport.UI.Xamarin.Internationalization;
using ImportExport.UI.Xamarin.ViewModels;
using ImportExport.UI.Xamarin.Views;
using System;
using System.Threading.Tasks;

namespace ImportExport.UI.Xamarin
{
    /// <summary>
    /// The single entry point for the entire plugin. Every other global action should extend from this
    /// </summary>
    public class EntryPoint : MobilePlugin
    {
        /// <summary>
        /// Implement this method like an asynchronous Main method
        /// </summary>
        protected override async Task OnStarted()
        {
            // Communicate with the other services
            MonitorServiceCommunication<IImportExportService>();

            // UI texts
            ImportExportUIXamarinTexts uiTexts = Context.TextResourceManager.ImportExportUIXamarinTexts();

            // get permanently registered services
            IImportExportService importExportService = GetService<IImportExportService>();

            // The view model receives this plugin, the localized texts and the service resolved
            // above, so all three must exist before the main view is built.
            MainView mainView = new MainView(new MainViewModel(this, uiTexts, importExportService));

            // The main screen opens only after the service lookup and texts are ready; the false
            // argument is passed through to navigation unchanged.
            await NavigateToAsync(mainView, false);
        }
    }
}
