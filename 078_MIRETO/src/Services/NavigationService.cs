/*
 * Keeps a Xamarin.Forms page stack in step with the app's menu selection, its main plugin page and
 * the cyclic measurement services. Init must supply the navigation object before any member that
 * reads the stack is used. Online builds the main page from a plugin, and Offline drops it and
 * returns to the root. Push and back-button handling detach the plugin of a page that leaves the
 * top and initialize a plugin page that reaches it. While a SetupPage is shown, one shared
 * suspension handle keeps the cyclic measurement services paused.
 */
using DeviceModel.ModelPlugins;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.Xamarin.Utils.Selection;
using MIRETO;
using MIRETO.Services.Infrastructure;
using MIRETO.UI.Pages;
using MIRETO.Views;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using MIRETO.ViewModel;
using MIRETO.ViewModels.Menu;

namespace MIRETO.Services
{
    internal class NavigationService : INavigationService, HMI.Core.INavigation
    {
        private const string NAVIGATION = "NavigationService: Page Navigation";
        private const string ORIENTATION = "OrientationChange";
        private const string ANY_LANDSCAPE = "landscape";

        private DateTime? pageEnterTime;
        private Xamarin.Forms.INavigation navigation;
        private Action openDrawer;
        /// <summary>
        /// Set for the whole of OnBackButtonPressed (except the modal branch) so that a public
        /// OpenDeviceMenuItem call made meanwhile is ignored; the Open path calls the private
        /// overload and does not check it.
        /// </summary>
        private bool lockNavigation;
        private readonly IIoCContainer ioCContainer;
        private readonly MenuService menuService;
        private readonly ISelection<BaseMenuItem, Page> menuSelection;

        /// <summary>
        /// Non-null means measurement services are suspended; disposing the handle resumes them,
        /// and at most one suspension is held at a time.
        /// </summary>
        private IDisposable serviceSuspendRef;

        public NavigationService(IIoCContainer ioCContainer, ISelection<BaseMenuItem, Page> menuSelection, MenuService menuService)
        {
            this.ioCContainer = ioCContainer ?? throw new ArgumentNullException(nameof(ioCContainer));
            this.menuSelection = menuSelection ?? throw new ArgumentNullException(nameof(menuSelection));
            this.menuService = menuService ?? throw new ArgumentNullException(nameof(menuService));
        }

        /// <summary>
        /// Must run before any member that reads navigation, or CurrentPage and the others throw a
        /// NullReferenceException.
        /// </summary>
        public void Init(Xamarin.Forms.INavigation navigation, Action openDrawer)
        {
            this.navigation = navigation;
            this.openDrawer = openDrawer;
        }

        public ILogger Logger => DependencyService.Resolve<ILogger>();

        public void OpenDrawer()
        {
            Device.BeginInvokeOnMainThread(openDrawer);
        }

        /// <summary>
        /// Top of the main stack, or null when it is empty; modal pages are not considered.
        /// </summary>
        private Page CurrentPage
        {
            get
            {
                var index = navigation.NavigationStack.Count - 1;
                return index < 0 ? null : navigation.NavigationStack[index];
            }
        }

        /// <summary>
        /// Second from the top: for a stack [Root, Main, Setup] it returns Main, and for a one-page
        /// stack it returns null.
        /// </summary>
        private Page PreviousPage
        {
            get
            {
                var index = navigation.NavigationStack.Count - 2;
                return index < 0 ? null : navigation.NavigationStack[index];
            }
        }

        /// <summary>
        /// Built from the main plugin in Online; null before that and after Offline.
        /// </summary>
        private Page MainPage { get; set; }

        private Page RootPage
        {
            get
            {
                if (navigation.NavigationStack.Count > 0)
                {
                    return navigation.NavigationStack[0];
                }
                return null;
            }
        }

        public bool IsOnRootPage => navigation.NavigationStack.Count == 1 && navigation.ModalStack.Count == 0;

        /// <summary>
        /// Does nothing without a main page or when it is already shown; a plugin page returning
        /// true from OnBackPressed vetoes leaving.
        /// </summary>
        public async Task GoToMainPage()
        {
            if (MainPage == null || CurrentPage == MainPage)
            {
                return;
            }

            if (CurrentPage is PluginPage pluginPage)
            {
                if (await pluginPage.OnBackPressed(forceQuit: true))
                {
                    return;
                }
            }

            menuSelection.ClearForData(CurrentPage);
            DetachPlugin(CurrentPage);

            // Stops at the root, so the stack is never emptied even when MainPage is not on it.
            while (CurrentPage != MainPage && navigation.NavigationStack.Count > 1)
            {
                await navigation.PopAsync();
            }

            // Resumes suspended services unless MainPage is itself a SetupPage.
            ToggleMeasurementsServiceOnPage(MainPage);

            // Popping reached the root without meeting MainPage, so it is pushed on top of the
            // root.
            if (CurrentPage != MainPage)
            {
                await navigation.PushAsync(MainPage);
            }

            if (CurrentPage is PluginPage plPage)
            {
                await plPage.InitializeAsync();
            }
        }

        /// <summary>
        /// Same veto as GoToMainPage, but the service suspension is left untouched.
        /// </summary>
        public async Task GoToRootPage()
        {
            if (CurrentPage is PluginPage pluginPage)
            {
                if (await pluginPage.OnBackPressed(forceQuit: true))
                {
                    return;
                }
            }

            menuSelection.ClearForData(CurrentPage);
            DetachPlugin(CurrentPage);
            await navigation.PopToRootAsync();
        }

        /// <summary>
        /// Silently does nothing for an unknown plugin name. The task is not awaited, so Open
        /// returns before navigation finishes; the source is Plugin, the previous page is kept and
        /// selection applies only to root-level items.
        /// </summary>
        public void Open(string pluginFullName, string data)
        {
            var item = menuService.FindPluginItem(pluginFullName);
            if (item != null)
            {
                OpenDeviceMenuItem(item, data, item.IsAtRootLevel, true, false).ConfigureAwait(false);
            }
        }

        public async Task OpenDeviceMenuItem(BaseMenuItem item, bool withSelection, bool keepPreviousPage, bool navigatingFromDrawer = true)
        {
            if (lockNavigation) return;
            await OpenDeviceMenuItem(item, null, withSelection, keepPreviousPage, navigatingFromDrawer);
        }

        private async Task OpenDeviceMenuItem(BaseMenuItem item, string navigationData, bool withSelection, bool keepPreviousPage, bool navigatingFromDrawer = true)
        {
            // A null page means the item has nothing to open, and nothing changes.
            var page = item.CreateTargetPage(new NavigationInfo{ Data=navigationData, Source = navigatingFromDrawer ? NavigationInfo.NavigationSource.Drawer : NavigationInfo.NavigationSource.Plugin });
            if (page == null)
            {
                return;
            }

            if (keepPreviousPage)
            {
                // Paired with RestoreSaved in OnBackButtonPressed, so backing out of the kept page
                // brings the earlier selection back.
                menuSelection.Save();
            }

            var success = await PushAsync(page, true, keepPreviousPage, navigatingFromDrawer);
            // Selection is set only if the push was not vetoed and the new page is still on top
            // after the awaits.
            if (success && CurrentPage == page && withSelection)
            {
                menuSelection.Set(item, CurrentPage);
            }
        }

        /// <summary>
        /// Entering a second SetupPage reuses the existing suspension; any other page releases it.
        /// </summary>
        private void ToggleMeasurementsServiceOnPage(Page page)
        {
            if (page is SetupPage)
            {
                if (serviceSuspendRef == null)
                {
                    var serviceMgr = DependencyService.Resolve<IServiceManager>();
                    serviceSuspendRef = serviceMgr.SuspendCyclicServices<IMeasurementValuesService>();
                }
            }
            else
            {
                serviceSuspendRef?.Dispose();
                serviceSuspendRef = null;
            }
        }

        /// <summary>
        /// Returns false only when a drawer navigation is vetoed by the current back-button page;
        /// otherwise it pushes and returns true. Services are toggled only while MainService is
        /// online.
        /// </summary>
        public async Task<bool> PushAsync(Page page, bool animated, bool keepPreviousPage, bool navigatingFromDrawer = false)
        {
            if (navigatingFromDrawer && CurrentPage is IBackButtonPage backPage)
            {
                var result = await backPage.OnBackPressed(forceQuit: true);
                if (result)
                {
                    return false;
                }
            }

            var mainService = DependencyService.Resolve<MainService>();
            if (mainService.Online)
            {
                ToggleMeasurementsServiceOnPage(page);
            }

            await navigation.PushAsync(page, animated);
            // The page now underneath loses its plugin.
            DetachPlugin(PreviousPage);

            pageEnterTime = DateTime.Now;

            if (CurrentPage is PluginPage shown)
            {
                await shown.InitializeAsync();
            }

            if (keepPreviousPage)
            {
                return true;
            }

            // Without keepPreviousPage, the stack is cut back to the new page above the nearest
            // MainPage or root.
            menuSelection.Clear(true);

            var remove = new List<Page>();
            // Walks down from just below the new page and never reaches index 0: [Root, Main, A,
            // B, New] collects B and A, stops at Main, and leaves [Root, Main, New].
            for (var i = navigation.NavigationStack.Count - 2; i > 0; --i)
            {
                var p = navigation.NavigationStack[i];
                if (p == MainPage || p == RootPage)
                {
                    break;
                }
                remove.Add(p);
            }
            foreach (var r in remove)
            {
                navigation.RemovePage(r);
                if (r is SetupPage setupPage)
                {
                    // Removed setup pages are torn down, since they will not be shown again.
                    setupPage.TearDown();
                }
            }

            return true;
        }

        /// <summary>
        /// Unlike OnBackButtonPressed, neither detaches plugins nor touches the service suspension.
        /// </summary>
        public async Task PopAsync()
        {
            await navigation.PopAsync();
            if (CurrentPage is PluginPage shown)
            {
                await shown.InitializeAsync();
            }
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
        /// Null and non-plugin pages fall through the pattern match and are ignored.
        /// </summary>
        private void DetachPlugin(Page page)
        {
            if (page is PluginPage p)
            {
                p.DetachPlugin();
            }
        }

        private string GetPageName(Page page)
        {
            if (page is PluginPage view)
            {
                return view.Content.GetType().FullName;
            }
            return page.GetType().FullName;
        }

        public async Task Online(UIPlugin mainPlugin)
        {
            // A repeated call detaches the earlier main page before replacing it.
            if (MainPage != null)
            {
                Logger.Error("Online notificaiton received twice");
                DetachPlugin(MainPage);
                MainPage = null;
            }

            if (mainPlugin != null)
            {
                var viewModel = new PluginPageViewModel(mainPlugin, null, null);
                var mainPage = new PluginPage(viewModel);
                MainPage = mainPage;
                // keepPreviousPage keeps the stack untrimmed, and the default non-drawer source
                // skips the back-button veto.
                await PushAsync(mainPage, animated: true, keepPreviousPage: true);
            }
        }

        public async Task Offline()
        {
            // The current plugin is detached first, because MainPage may not be the current page.
            DetachPlugin(CurrentPage);

            if (MainPage != null)
            {
                DetachPlugin(MainPage);
                MainPage = null;
            }

            await navigation.PopToRootAsync();
        }

        /// <summary>
        /// Decides the action but pops nothing itself; a Pop result leaves the actual pop to the
        /// caller after the state below is prepared.
        /// </summary>
        public async Task<BackButtonAction> OnBackButtonPressed()
        {
            var action = BackButtonAction.Consumed;

            if (navigation.ModalStack.Count > 0)
            {
                // FirstOrDefault takes the bottom modal page; if it is not a back-button page,
                // handling falls through to the main stack.
                if (navigation.ModalStack.FirstOrDefault() is IBackButtonPage modalPage)
                {
                    action = await modalPage.OnBackPressed(false) ? BackButtonAction.Consumed : BackButtonAction.Pop;
                    return action;
                }
            }

            lockNavigation = true;
            // Action starts as Consumed, so a current page that is not an IBackButtonPage swallows
            // the press.
            if (CurrentPage is IBackButtonPage backPage)
            {
                action = await backPage.OnBackPressed(false) ? BackButtonAction.Consumed : BackButtonAction.Pop;
            }
            // An unconsumed press on the root page becomes Exit.
            if (action != BackButtonAction.Consumed && CurrentPage == RootPage)
            {
                action = BackButtonAction.Exit;
            }

            if (action == BackButtonAction.Pop)
            {
                menuSelection.ClearForData(CurrentPage);

                var mainService = DependencyService.Resolve<MainService>();
                if (mainService.Online)
                {
                    if (!(PreviousPage is SetupPage))
                    {
                        //page de-navigated away from setup page, cyclic services can be resumed
                        serviceSuspendRef?.Dispose();
                        serviceSuspendRef = null;
                    }
                    DetachPlugin(CurrentPage);
                    // When only the root lies below, MainPage is inserted under the current page
                    // so the pop lands on it: [Root, Setup] becomes [Root, Main, Setup].
                    if (MainPage != null && CurrentPage != MainPage && PreviousPage == RootPage)
                    {
                        navigation.InsertPageBefore(MainPage, CurrentPage);
                    }
                    menuSelection.RestoreSaved();
                }
                else
                {
                    // Offline, only the plugin is detached and the selection restored; services
                    // and MainPage are not touched.
                    DetachPlugin(CurrentPage);
                    menuSelection.RestoreSaved();
                }
            }

            lockNavigation = false;
            return action;
        }

        public void OrientationChanged()
        {
        }
    }
}
