/*
 * When the plugin starts, it loads the report text resources, builds the main view model and view
 * from them, and navigates to that view.
 */
using DeviceReport.UI.Mobile.Internationalization;
using DeviceReport.UI.Mobile.ViewModels;
using DeviceReport.UI.Mobile.Views;
using HMI.Controls.Mobile.Navigation;
using System.Threading.Tasks;

namespace DeviceReport.UI.Mobile;
public class EntryPoint : MobilePlugin
{
    protected async override Task OnStarted()
    {
        var textResources = Context.TextResourceManager.DeviceReportUIMobileTexts();

        var viewModel = new MainViewModel(this, textResources);
        var view = new MainView(viewModel);
        await NavigateToAsync(view);
    }
}
