/*
 * Hosts the app's flyout shell: the detail page's navigation is handed out only once the page has
 * appeared, and menu load and exit events are passed on to the flyout's view model.
 */
using System;
using MIRETO.ViewModel;
using System.Threading.Tasks;
using HMI.Controls.Xamarin.CustomFlyoutPage;
using Xamarin.Forms;
using MIRETO.UI.Pages;

namespace MIRETO
{
    public partial class MainPage : CustomFlyoutPage
    {
        /// <summary>
        /// Completed on first appearance; later TrySetResult calls do nothing, so GetNavigation
        /// waits before that and returns at once after.
        /// </summary>
        TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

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

        public async Task<INavigation> GetNavigation()
        {
            await tcs.Task;
            return Detail.Navigation;
        }

        public void OnMainServiceLoadded()
        {
            // A non-MainMenuPageViewModel binding context casts to null, and the call is skipped.
            var mainMenu = Flyout.BindingContext as MainMenuPageViewModel;

            mainMenu?.OnMainServiceLoaded();
        }

        public void OnPresentDrawer()
        {
            // Setting this opens the flyout drawer.
            IsPresented = true;
        }

        public async Task<bool> HandleBackPress()
        {
            return await mainMenu.HandleBackPress();
        }

        public void OnExit()
        {
            var mainMenu = Flyout.BindingContext as MainMenuPageViewModel;

            mainMenu?.OnExit();
        }
    }
}
