using OpticheckMobile.ViewModels.Devices;
using OpticheckMobile.UI.Pages.Base;
using DependencyService = Microsoft.Maui.Controls.DependencyService;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using OpticheckMobile.Services;

namespace OpticheckMobile.UI.Pages.Devices;

public partial class DeviceListPage : BasePage
{
    readonly DeviceListPageViewModel deviceListPageViewModel;

    public DeviceListPage()
    {
        InitializeComponent();

        deviceListPageViewModel = new DeviceListPageViewModel(
            DependencyService.Resolve<MainService>(),
            DependencyService.Resolve<IBleService>(),
            DependencyService.Resolve<IExtendedDeviceMetaInfo>(),
            DependencyService.Resolve<ISessionService>(),
            DependencyService.Resolve<IPasswordManager>(),
            DependencyService.Resolve<IPopupService>(),
            DependencyService.Resolve<INotificationService>(),
            DependencyService.Resolve<IAppSettingsService>(),
            DependencyService.Resolve<LocalizationService>()
        );
        
        BindingContext = deviceListPageViewModel;
    }

    public override async Task<bool> OnBackPressed(bool requestFullRewind)
    {
        return await deviceListPageViewModel.HandleBackPress();
    }

    protected override async void OnAppearing()
    {
        await deviceListPageViewModel.OnViewAppearing();
        base.OnAppearing();
    }

    protected override async void OnDisappearing()
    {
        await deviceListPageViewModel.OnViewDissapearing();
        base.OnDisappearing();
    }
}
