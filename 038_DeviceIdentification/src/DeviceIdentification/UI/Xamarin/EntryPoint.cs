using System.Threading.Tasks;
using HMI.Controls.Xamarin.Navigation;
using DeviceIdentification.UI.Xamarin.Internationalization;
using DeviceIdentification.UI.Xamarin.ViewModels;
using DeviceIdentification.UI.Xamarin.Views;

namespace DeviceIdentification.UI.Xamarin;

public class EntryPoint : MobilePlugin
{
    protected override async Task OnStarted()
    {
        // The view model is built before the view, so the screen is created with its localized
        // device-identification texts already supplied.
        vm = new MainViewModel(this, Context.TextResourceManager.DeviceIdentificationUIXamarinTexts());
        // The false is passed as NavigateToAsync's second argument.
        await NavigateToAsync(new MainView(vm), false);
    }

    private MainViewModel vm;
}
