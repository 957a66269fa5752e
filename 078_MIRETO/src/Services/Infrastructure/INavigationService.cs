/*
 * Navigation contract that extends HMI.Core.INavigation with a drawer, root and main page moves,
 * opening device menu items, modal pages, online and offline switching, back-button handling and
 * orientation changes.
 */
namespace MIRETO.Services.Infrastructure
{
    using DeviceModel.ModelPlugins;
    using MIRETO.ViewModels.Menu;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public interface INavigationService : HMI.Core.INavigation
    {
        void Init(Xamarin.Forms.INavigation navigation, Action openDrawer);
        void OpenDrawer();
        Task GoToMainPage();
        Task GoToRootPage();
        bool IsOnRootPage { get; }
        /// <summary>
        /// Optional parameter defaults are fixed at each call site, so changing them here only
        /// reaches callers once they are recompiled.
        /// </summary>
        Task OpenDeviceMenuItem(BaseMenuItem item, bool withSelection = false, bool keepPreviousPage = true, bool navigatingFromDrawer = true);
        /// <summary>
        /// The new modifier hides a same-named inherited member, so calls made through an
        /// HMI.Core.INavigation reference bind to the base member rather than this one.
        /// </summary>
        new Task<bool> PushAsync(Page page, bool animated = true, bool keepPreviousPage = true, bool navigatingFromDrawer = false);
        Task PopAsync();
        Task PushModalAsync(Page page);
        Task PopModalAsync();
        Task Online(UIPlugin mainPlugin);
        Task Offline();
        Task<BackButtonAction> OnBackButtonPressed();
        void OrientationChanged();
    }
}
