/*
 * OnStarted builds the main view model from this plug-in and its localized texts, keeps it in vm
 * and shows the main view, passing false as the navigation flag.
 */
using System.Threading.Tasks;
using HMI.Controls.Mobile.Navigation;
using DeviceIdentification.UI.Mobile.Internationalization;
using DeviceIdentification.UI.Mobile.ViewModels;
using DeviceIdentification.UI.Mobile.Views;

namespace DeviceIdentification.UI.Mobile;

public class EntryPoint : MobilePlugin
{
    protected override async Task OnStarted()
    {
        vm = new MainViewModel(this, Context.TextResourceManager.DeviceIdentificationUIMobileTexts());
        await NavigateToAsync(new MainView(vm), false);
    }

    private MainViewModel vm;
}
