/*
 * Hosts the flyout shell with its navigation bar hidden, hands out the detail page's navigation
 * only once the page has first appeared, and passes start, exit and back-press events on to the
 * menu.
 */
using HMI.Controls.Mobile.CustomFlyoutPage;
using OpticheckMobile.ViewModels;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.Devices;
namespace OpticheckMobile;

public partial class MainPage : CustomFlyoutPage
{
    readonly TaskCompletionSource<bool> tcs = new();
    public MainPage()
    {
        SetValue(NavigationPage.HasNavigationBarProperty, false);
        SetValue(NavigationPage.HasBackButtonProperty, false);
        InitializeComponent();
        BindingContext = new MainPageViewModel();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        tcs.TrySetResult(true);
    }


    public async Task<INavigation?> GetNavigation()
    {
        // Callers arriving before the first OnAppearing wait here; later calls return at once,
        // since TrySetResult ignores repeat appearances.
        await tcs.Task;
        return Detail.Navigation;
    }

    public void OnPresentDrawer()
    {
        IsPresented = true;
    }

    public async Task<bool> HandleBackPress()
    {
        return await mainMenu.HandleBackPress();
    }

    public void OnStart()
    {
        (Flyout.BindingContext as MainMenuPageViewModel)?.OnStart();
    }
    public void OnExit()
    {
        (Flyout.BindingContext as MainMenuPageViewModel)?.OnExit();
    }
}
