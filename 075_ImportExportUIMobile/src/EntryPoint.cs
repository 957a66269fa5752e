/*
 * Starts the mobile import/export plugin by monitoring communication with the import/export
 * service, then opening a main view whose view model gets this plugin, localized texts and the
 * service.
 */
using ImportExport.UI.Mobile.Internationalization;

namespace ImportExport.UI.Mobile;
public class EntryPoint : HMI.Controls.Mobile.Navigation.MobilePlugin
{
    protected override async System.Threading.Tasks.Task OnStarted()
    {
        base.MonitorServiceCommunication<ImportExport.Service.API.IImportExportService>();

        var texts = Context.TextResourceManager.ImportExportUIMobileTexts();

        var service = GetService<ImportExport.Service.API.IImportExportService>();

        // Navigation comes last because the view model needs both the texts and the service
        // fetched above.
        await NavigateToAsync(new ImportExport.UI.Mobile.Views.MainView(new ImportExport.UI.Mobile.ViewModels.MainViewModel(this, texts, service)), false);
    }
}
