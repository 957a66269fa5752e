/*
 * Keeps the app's page stack in step with the drawer menu selection and with the device going
 * online or offline. Every push, pop and jump tears down the page being left and initializes the
 * page that ends up on top, and a current PluginPage can veto drawer-driven navigation through
 * OnBackPressed(true). Online builds a main PluginPage and Offline discards it; back handling can
 * put that page back under the current one. Init must be called before any member that reads the
 * navigation stack. The lockNavigation flag and an async lock keep back handling, menu opens and
 * page initialization from overlapping.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;

using Microsoft.Maui.Controls;

using HMI.Core;

using HMI.Runtime.Mobile.Utils;
using HMI.Runtime.Mobile.Utils.Selection;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile;

using LogLibrary;

using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.Utils;
using OpticheckMobile.ViewModels;
using OpticheckMobile.ViewModels.Menu;
using OpticheckMobile.Views;

using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using Microsoft.Maui.Devices.Sensors;
using System.Threading;
using DeviceModel.ModelPlugins;

namespace OpticheckMobile.Services
{
    internal class NavigationService : INavigationService
    {
        private readonly MenuService menuService;

        /// <summary>
        /// Tracks which menu item owns the shown page; Save and RestoreSaved let a back press
        /// return the selection to what it was before a page was stacked on top.
        /// </summary>
        private readonly ISelection<BaseMenuItem, Page> menuSelection;

        private Microsoft.Maui.Controls.INavigation navigation;

        private Action openDrawer;

        /// <summary>
        /// Set only while OnBackButtonPressed runs; the public OpenDeviceMenuItem ignores requests
        /// while it is true.
        /// </summary>
        private bool lockNavigation;

        private IDisposable serviceSuspendRef;

        /// <summary>
        /// Held around push, tear-down and initialize in PushAsync, so a second push or a back
        /// press waits until the previous page change has fully finished.
        /// </summary>
        private AsyncLock asyncLock = new AsyncLock();

        public NavigationService(ISelection<BaseMenuItem, Page> menuSelection, MenuService menuService)
        {
            this.menuSelection = menuSelection ?? throw new ArgumentNullException(nameof(menuSelection));

            this.menuService = menuService ?? throw new ArgumentNullException(nameof(menuService));
        }

        public void Init(Microsoft.Maui.Controls.INavigation navigation, Action openDrawer)
        {
            this.navigation = navigation;

            this.openDrawer = openDrawer;
        }

        public ILogger Logger => DependencyService.Resolve<ILogger>();

        public void OpenDrawer()
        {
            MainThreadInvokerHelper.BeginInvokeOnMainThread(openDrawer);
        }

        private Page CurrentPage
        {
            get
            {
                // Index of the top page, so an empty stack gives -1 and the property returns null.
                int count = this.navigation.NavigationStack.Count - 1;

                if (count < 0)
                {
                    return null;
                }

                return this.navigation.NavigationStack[count];
            }
        }

        private Page PreviousPage
        {
            get
            {
                // Second from top; with fewer than two pages the index is negative and null is
                // returned.
                int count = this.navigation.NavigationStack.Count - 2;

                if (count < 0)
                {
                    return null;
                }

                return this.navigation.NavigationStack[count];
            }
        }

        private Page MainPage { get; set; }

        private Page RootPage
        {
            get
            {
                if(navigation.NavigationStack.Count > 0) {
                    return navigation.NavigationStack[0];
                }

                return null;
            }
        }

        /// <summary>
        /// True only when the root is the sole page and no modal page is shown.
        /// </summary>
        public bool IsOnRootPage => navigation.NavigationStack.Count == 1 && navigation.ModalStack.Count == 0;

        public async Task GoToMainPage()
        {
            // Nothing to do if no main page exists yet (device not online) or it is already on
            // top.
            if (MainPage == null || CurrentPage == MainPage)
            {
                return;
            }

            if (CurrentPage is PluginPage cp && await cp.OnBackPressed(true))
            {
                return;
            }

            menuSelection.ClearForData(CurrentPage);

            await CurrentPage.TearDown();

            // Pops until the main page is on top or only the root remains. For example, [Root,
            // Main, A, B] stops at Main, while [Root, A] with Main absent stops at Root, and Main
            // is then pushed below.
            while (CurrentPage != MainPage && navigation.NavigationStack.Count > 1)
            {
                await MainThreadInvokerHelper.InvokeAsync(() => navigation.PopAsync());
            }

            ToggleMeasurementsServiceOnPage(MainPage);

            if (CurrentPage != MainPage)
            {
                await MainThreadInvokerHelper.InvokeAsync(() => navigation.PushAsync(MainPage));
            }

            await CurrentPage.Initialize();
        }


        public async Task GoToRootPage()
        {
            if (CurrentPage is PluginPage cp && await cp.OnBackPressed(true))
            {
                return;
            }

            menuSelection.ClearForData(CurrentPage);

            await CurrentPage.TearDown();

            await navigation.PopToRootAsync();

            await CurrentPage.Initialize();
        }

        /// <summary>
        /// Plugin-triggered open: fire-and-forget, keeps the previous page, and marks the source as
        /// Plugin. The item's IsAtRootLevel value decides whether the menu selection follows.
        /// </summary>
        public void Open(string pluginFullName, string data)
        {
            PluginMenuItem item = menuService.FindPluginItem(pluginFullName);

            if (item != null)
            {
                OpenDeviceMenuItem(item, data, item.IsAtRootLevel, true, false).ConfigureAwait(false);
            }
        }

        public async Task OpenDeviceMenuItem(BaseMenuItem item, bool withSelection, bool keepPreviousPage,
            bool navigatingFromDrawer = true)
        {
            if (!lockNavigation)
            {
                await OpenDeviceMenuItem(item, null, withSelection, keepPreviousPage, navigatingFromDrawer);
            }
        }

        private async Task OpenDeviceMenuItem(BaseMenuItem item, string navigationData, bool withSelection,
            bool keepPreviousPage, bool navigatingFromDrawer = true)
        {
            // Re-selecting the item that is already selected does nothing, unless the item is
            // itself a menu.
            if (menuSelection.IsSelected(item) && !item.IsMenu())
            {
                return;
            }

            var page = item.CreateTargetPage(new NavigationInfo
            {
                Data = navigationData,
                Source = navigatingFromDrawer ? NavigationInfo.NavigationSource.Drawer : NavigationInfo.NavigationSource.Plugin
            });

            if (page == null)
            {
                return;
            }

            // Saved before pushing so a later back press can restore the selection of the page
            // being covered.
            if (keepPreviousPage)
            {
                menuSelection.Save();
            }

            // The selection moves only if the push was not vetoed and the new page is still on top
            // afterwards.
            if (await PushAsync(page, true,
                    keepPreviousPage, navigatingFromDrawer) && CurrentPage == page && withSelection)
            {
                menuSelection.Set(item, CurrentPage);
            }
        }

        private void ToggleMeasurementsServiceOnPage(Page page)
        {
        }

        public async Task<bool> PushAsync(Page page, bool animated, bool keepPreviousPage,
            bool navigatingFromDrawer = false)
        {
            // Only drawer navigation asks the current page first; a true result means the page
            // kept control and nothing is pushed.
            if (navigatingFromDrawer && await CurrentPage.OnBackPressed(true))
            {
                // Navigation was canceled by current page.
                return false;
            }

            /**
 * When the measurement view is open and closed again immediately,
 * unsubscribing and subscribing again could interfere
 * with the measurement view.
 * This behavior is avoided by toggling the service
 * only when pushing a new page during navigation
 * AND NOT when popping the measurement view.
 */
            if (DependencyService.Resolve<MainService>().IsOnline)
            {
                ToggleMeasurementsServiceOnPage(page);
            }

            // Introduced atomic action for push and page initialization, to prevent overlapping for timed tasks.
            using (await asyncLock.LockAsync())
            {
                await navigation.PushAsync(page, animated);

                // The page that was on top before the push is torn down once the new one is in
                // place, then the new top is initialized.
                await PreviousPage.TearDown();

                await CurrentPage.Initialize();
            }

            // Stacked navigation keeps every page and leaves the menu selection alone.
            if (keepPreviousPage)
            {
                return true;
            }

            this.menuSelection.Clear(true);

            // Collected first and removed afterwards, so the stack is not changed while it is
            // being indexed.
            var pagesToRemove = new List<Page>();

            // Does not remove the first and the last page.
            for (int i = navigation.NavigationStack.Count - 2; i > 0; i--)
            {
                Page p  = navigation.NavigationStack[i];
                // Stops at the main page so it survives. [Root, Main, A, New] loses only A; [Root,
                // A, B, New] loses B and A, leaving [Root, New].
                if (p == MainPage || p == RootPage) break;
                pagesToRemove.Add(p);
            }

            foreach (Page p in pagesToRemove) {
                navigation.RemovePage(p);
            }

            return true;
        }

        public async Task PopAsync()
        {
            await navigation.PopAsync();

            await CurrentPage.Initialize();
        }

        public async Task PushModalAsync(Page page)
        {
            await navigation.PushModalAsync(page);
        }

        public async Task PopModalAsync()
        {
            await navigation.PopModalAsync();
        }

        /// <summary>
        /// Called when the device comes online; a second call tears down and replaces the existing
        /// main page instead of stacking another.
        /// </summary>
        public async Task Online()
        {
            if (MainPage != null)
            {
                Logger.Error("Online notificaiton received twice");
                await MainPage.TearDown();

                MainPage = null;
            }

            UIPlugin plugin = menuService.MainPlugin;

            if (plugin != null)
            {
                var mainPage = new PluginPage(new PluginPageViewModel(plugin, null, null));

                MainPage = mainPage;

                menuSelection.ClearForData(CurrentPage);

                 // Pushed with keepPreviousPage true, so the root stays underneath and the
                 // selection is not cleared.
                 await PushAsync(mainPage, true, true, false);
            }
        }

        /// <summary>
        /// Tears down the current page and the main page, forgets the main page, then returns to
        /// the root and initializes it.
        /// </summary>
        public async Task Offline()
        {
            menuSelection.ClearForData(CurrentPage);

            // Tear down current page.
            await CurrentPage.TearDown();

            // Tear down main page, even if not the current page.
            if (MainPage != null)
            {
                await MainPage.TearDown();

                MainPage = null;
            }

            // Pop to root page.
            await navigation.PopToRootAsync();

            await CurrentPage.Initialize();
        }

        public async Task<BackButtonAction> OnBackButtonPressed()
        {
            // Taking and releasing the lock at once makes back handling wait for any push that is
            // still initializing.
            using (await asyncLock.LockAsync())
            {
            }
            BackButtonAction rv = BackButtonAction.Consumed;

            if (navigation.ModalStack.Count > 0)
            {
                // A modal page gets the back press first; if it does not consume it, the caller is
                // told to pop.
                bool consumed = await navigation.ModalStack.FirstOrDefault().OnBackPressed(false);

                rv = consumed ? BackButtonAction.Consumed : BackButtonAction.Pop;

                return rv;
            }

            // Lock navigation to avoid possible cancellation.
            lockNavigation = true;

            bool done = await CurrentPage.OnBackPressed(false);

            rv = done ? BackButtonAction.Consumed : BackButtonAction.Pop;

            // An unconsumed back press on the root page means leave the app rather than pop.
            if (rv != BackButtonAction.Consumed && CurrentPage == RootPage)
            {
                rv = BackButtonAction.Exit;
            }

            // The page is not popped here; the returned action tells the caller to pop, and this
            // block prepares the stack and selection for that.
            if (rv == BackButtonAction.Pop)
            {
                menuSelection.ClearForData(CurrentPage);

                // Toggle service on previous page only when sensor is available.
                if (DependencyService.Resolve<MainService>().IsOnline)
                {
                    if (!(PreviousPage is SetupPage))
                    {
                        // Releases the held service reference unless the page being returned to is
                        // a SetupPage.
                        serviceSuspendRef?.Dispose();

                        serviceSuspendRef = null;
                    }

                    await CurrentPage.TearDown();

                    // Insert measurement main page (if existing) before current page if calling page is root page.
                    if (MainPage != null && CurrentPage != MainPage && PreviousPage == RootPage)
                    {
                        navigation.InsertPageBefore(MainPage, CurrentPage);
                    }
                    menuSelection.RestoreSaved();
                }
                else
                {
                    await CurrentPage.TearDown();

                    menuSelection.RestoreSaved();
                }
            }

            // Release lock on navigation.
            lockNavigation = false;

            return rv;
        }

        public void OrientationChanged()
        {
        }

        public void Cleanup()
        {
        }
    }
}
