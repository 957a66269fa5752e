/*
 * Defines the app's navigation contract, which joins a base navigation service and the HMI core
 * navigation interface and adds page stack, modal, drawer and device-menu operations. Init
 * receives the MAUI navigation object and a callback that opens the drawer. Back presses resolve
 * to a BackButtonAction.
 */
using System.Threading.Tasks;

using Microsoft.Maui.Controls;

using HMI.Core;
using HMI.Runtime.Mobile.Services;

using OpticheckMobile.Views;
using OpticheckMobile.ViewModels.Menu;

namespace OpticheckMobile.Services.Infrastructure
{

    /// <summary>
    /// Returned by OnBackButtonPressed to tell the caller how a back press was resolved.
    /// </summary>
    public enum BackButtonAction
    {
         Consumed,
         Pop,
         Exit
    }

    public interface INavigationService : INavigationServiceBase, HMI.Core.INavigation
    {
        void Init(Microsoft.Maui.Controls.INavigation navigation, System.Action openDrawer);

        void OpenDrawer();


        Task OpenDeviceMenuItem(BaseMenuItem item, bool withSelection = false, bool keepPreviousPage = true, bool navigatingFromDrawer = true);

        /// <summary>
        /// Reports its outcome as a bool; by default it keeps the previous page and treats the push
        /// as not coming from the drawer.
        /// </summary>
        Task<bool> PushAsync(Page page, bool animated = true, bool keepPreviousPage = true, bool navigatingFromDrawer = false);

        Task PopAsync();

        Task PushModalAsync(Page page);

        Task PopModalAsync();

        Task Online();

        Task Offline();

        Task<BackButtonAction> OnBackButtonPressed();

        void OrientationChanged();


    }

}
