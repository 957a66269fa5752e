/*
 * Boots the MAUI application. SetupDependencies fills the IoC container and routes
 * DependencyService lookups into it. The constructor then sets runtime environment values and
 * shows a blank placeholder page, and OnStart runs Initialize. Initialize applies logging and
 * theme settings and gates startup on the privacy-policy popup. It then swaps in MainPage and
 * hands its navigation and drawer callback to the navigation service. The constructor's
 * DependencyService lookups expect SetupDependencies to have run already, and
 * VersionTracking.Track in the constructor must come before the first-launch check in
 * ShowPrivacyPolicy.
 */
using CommunityToolkit.Maui.Views;
using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.Themes;
using OpticheckMobile.Utils;
using OpticheckMobile.Views;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using LogLibrary;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Storage;
using Prism.Events;


namespace OpticheckMobile;


public partial class App : Application
{

    /// <summary>
    /// Set once in the constructor from DependencyService; Initialize switches it on or off from
    /// settings, and both exception-logging methods write through it.
    /// </summary>
    private readonly ILoggerService miretoLogger;

    /// <summary>
    /// Resolved straight from the container and used only for the privacy popup's title, body and
    /// button texts.
    /// </summary>
    private readonly OpticheckMobile.Services.LocalizationService localization;

    public App(IIoCContainer rootContainer)
    {
        localization = rootContainer.Resolve<OpticheckMobile.Services.LocalizationService>();


        Externals.Init();

        var env = rootContainer.Resolve<HMI.Runtime.DeviceModel.Environment>();
        env.ProductName = AppInfo.Name;
        env.ProductVersion = AppInfo.VersionString;


        env.AppDataPath = DependencyService.Resolve<IPlatformService>().BaseFolderPath;

        var runtimeManager = rootContainer.Resolve<HMI.Runtime.DeviceModel.RuntimeManager>();
        runtimeManager.RunningHost = HMI.Core.HostType.Mobile;
        runtimeManager.ContractsAssemblyName = "HMIContracts";

        VersionTracking.Track();

        this.miretoLogger = DependencyService.Resolve<ILoggerService>();

        StringToNumberConverterHelper.Initialize(new HMI.Runtime.Utils.Mobile.StringToNumberConverter());

        this.InitializeComponent();


        // A blank page is needed so Application.Current.MainPage exists when ShowPrivacyPolicy
        // shows its popup; Initialize replaces it with MainPage only after the policy is accepted.
        this.MainPage = new ContentPage();
    }


    /// <summary>
    /// The second argument tags the entry, so unhandled exceptions and task scheduler exceptions
    /// can be told apart in the log.
    /// </summary>
    public void LogUnhandledException(Exception e)
    {
        this.miretoLogger.Log(LogLevel.ERROR, "Unhandled", e);
    }

    public void LogTaskSchedulerException(Exception e)
    {
        this.miretoLogger.Log(LogLevel.ERROR, "TaskScheduler", e);
    }

    public static void SetupDependencies(IIoCContainer ioCContainer)
    {
        // IsRegistered is checked first, so a type the container does not know yields null from
        // this resolver.
        DependencyResolver.ResolveUsing(x => { return ioCContainer.IsRegistered(x, null) ? ioCContainer.Resolve(x, null) : null; });

        ioCContainer.RegisterType<ILoggerService, LoggerService>(new IoCLifeTimePerContainer());
        // The logger service is resolved right away and added as a handler on the default logger,
        // which is then registered itself, so entries from either logger reach the same service.
        var miretoLogger = ioCContainer.Resolve<ILoggerService>();
        var logger = new DefaultLoggerFactory().CreateLogger();
        logger.RegisterHandler(miretoLogger);
        ioCContainer.RegisterInstance(logger, new IoCLifeTimePerContainer());

        ioCContainer.RegisterType<IAppSettingsService, OpticheckMobile.Services.AppSettingsService>(new IoCLifeTimePerContainer());
        // IRuntimeSettings is answered by resolving IAppSettingsService, so runtime code and the
        // app read one settings object.
        ioCContainer.RegisterFactory<HMI.Runtime.DeviceModel.Services.IRuntimeSettings>(c => c.Resolve<IAppSettingsService>());
        ioCContainer.RegisterType<IResourceResolverService, OpticheckMobile.Services.ResourceResolverService>(new IoCLifeTimePerContainer());

        //MIRETO Mobile Services
        HMI.Runtime.Mobile.Dependencies.Setup(ioCContainer);


        //MIRETO DeviceModel
        HMI.Runtime.DeviceModel.Dependencies.Setup(ioCContainer);

        HMI.Controls.Mobile.Dependencies.Setup(ioCContainer);

        //OpticheckMobile Services
        ioCContainer.RegisterType<IKBleManager, OpticheckMobile.Services.LorroVexManager>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<HMI.Runtime.Mobile.Services.INavigationServiceBase, OpticheckMobile.Services.NavigationService>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterFactory<HMI.Core.INavigation>(c => c.Resolve<HMI.Runtime.Mobile.Services.INavigationServiceBase>());

        ioCContainer.RegisterType<OpticheckMobile.Services.Infrastructure.INavigationService, OpticheckMobile.Services.NavigationService>(new IoCLifeTimePerContainer());
        // INavigationServiceBase was already registered above; this factory points it at
        // INavigationService, and INavigation in turn resolves INavigationServiceBase, chaining
        // all three.
        ioCContainer.RegisterFactory<HMI.Runtime.Mobile.Services.INavigationServiceBase>(c => c.Resolve<OpticheckMobile.Services.Infrastructure.INavigationService>());



#pragma warning disable MVVMTK0045, MVVMTK0036 // Using Community Toolkit MVVM on native AOT or WASM - See https://aka.ms/dotnet-maui-known-issues
        ioCContainer.RegisterType<HMI.Controls.Mobile.Services.ISessionService, OpticheckMobile.Services.SessionService>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<OpticheckMobile.Services.MainService>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<OpticheckMobile.Services.DeveloperToolsService>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<IAppLifecycleService, AppLifecycleService>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<HMI.Runtime.Mobile.Utils.Selection.ISelection<OpticheckMobile.ViewModels.Menu.BaseMenuItem, Page>, HMI.Runtime.Mobile.Utils.Selection.Selection<OpticheckMobile.ViewModels.Menu.BaseMenuItem, Page>>(new IoCLifeTimePerContainer());
        ioCContainer.RegisterType<OpticheckMobile.Services.MenuService>(new IoCLifeTimePerContainer());
#pragma warning restore MVVMTK0045, MVVMTK0036 // Using Community Toolkit MVVM on native AOT or WASM - See https://aka.ms/dotnet-maui-known-issues
        // IMenuMediator is answered with the MenuService registration rather than a type of its
        // own.
        ioCContainer.RegisterFactory<HMI.Controls.Mobile.Services.IMenuMediator>(c => c.Resolve<MenuService>());
        ioCContainer.RegisterType<OpticheckMobile.Services.LocalizationService>(new IoCLifeTimePerContainer());

        // The result is discarded; the call only makes the container build the event aggregator
        // during setup.
        ioCContainer.Resolve<IEventAggregator>();
    }

    /// <summary>
    /// The override forces async void; Initialize is called here with appRestart left false.
    /// </summary>
    protected override async void OnStart()
    {
        base.OnStart();
        await this.Initialize();
    }

    private async Task Initialize(bool appRestart = false)
    {
        // The callback converts each theme the changer selects and applies it as UserAppTheme.
        OpticheckMobile.Themes.ThemeChanger.Init(x => this.UserAppTheme = x.ToAppTheme(), DependencyService.Resolve<IThemeList>());

        var settings = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;

        this.miretoLogger.Enabled = settings.IsLoggingEnabled;

        if (!await this.ShowPrivacyPolicy(appRestart))
        {
            // Declining ends the process with exit code 0, before the theme is applied or MainPage
            // is created.
            System.Environment.Exit(0);
            return;
        }
        else
        {
            OpticheckMobile.Themes.ThemeChanger.SetTheme(settings.ApplicationTheme);
        }

        var mainPage = new MainPage();

        this.MainPage = mainPage;

        // GetNavigation must complete before Init, which receives it together with a callback that
        // opens the drawer.
        var navigation = await mainPage.GetNavigation();

        var openingDrawer = () => { mainPage.OnPresentDrawer(); };

        DependencyService.Resolve<OpticheckMobile.Services.Infrastructure.INavigationService>().Init(navigation, openingDrawer);

        var bleMgr = DependencyService.Resolve<IKBleManager>();
        // The ?. only covers a null manager; a null LorroVex would still throw.
        this.miretoLogger.LogComponentVersion("LorroVex", bleMgr?.LorroVex.GetVersion().ToString());

        // MainPage starts only after the navigation service is initialised, and OnAppStarted runs
        // last, once the page and navigation exist.
        mainPage.OnStart();

        var appLifecycleService = DependencyService.Resolve<IAppLifecycleService>();
        appLifecycleService.OnAppStarted();
    }

    async Task<bool> ShowPrivacyPolicy(bool appRestart)
    {
        var ppAccepted = Preferences.Get(OpticheckMobile.Constants.APP_PRIVACY_POLICY, false);

        // On a restart the first-launch rule is skipped, so the popup then depends only on the
        // stored flag.
        var isFirstLaunchEver = (!appRestart && VersionTracking.IsFirstLaunchEver);

        // On a fresh install both conditions hold and the popup shows. Choosing Yes stores true
        // and returns true; any other result returns false, and Initialize exits.
        if (!ppAccepted || isFirstLaunchEver)
        {
            var managerName = AppInfo.Name;

            // The app name is passed six times so the localized text can place it in slots {0}
            // through {5}.
            var mainPage = new PrivacyPolicyPage(new HMI.Controls.Mobile.Controls.Popup.ViewModels.PopupViewModel
            {
                DialogTitle = this.localization.Texts.app_start_privacy_policy.Value,
                DialogDescription = string.Format(this.localization.PrivateLabelTexts.string_data_privacy_text.Value,
                managerName, managerName, managerName, managerName, managerName, managerName),
                PositiveButtonText = this.localization.Texts.app_start_privacy_policy_agree.Value,
                CancelButtonText = this.localization.Texts.app_start_privacy_policy_decline.Value,
            });

            // Any result that is not a PopupResult becomes null through the as cast and does not
            // count as agreement.
            var popupResult = await Application.Current.MainPage.ShowPopupAsync(mainPage) as HMI.Controls.Mobile.Services.PopupResult?;
            if (popupResult == HMI.Controls.Mobile.Services.PopupResult.Yes)
            {
                ppAccepted = true;
                Preferences.Set(OpticheckMobile.Constants.APP_PRIVACY_POLICY, ppAccepted);
            }
        }
        return ppAccepted;
    }

    protected override void OnSleep()
    {
        var busyPageService = DependencyService.Resolve<HMI.Controls.Mobile.Services.IBusyPageService>();
        // The ?. skips the call when no busy page service resolves.
        busyPageService?.OnAppSleeping();
    }

    protected override void OnResume()
    {
        base.OnResume();

        // Re-enables the current page if it comes back disabled on resume, so it accepts input
        // again.
        if (!this.MainPage.IsEnabled)
            this.MainPage.IsEnabled = true;
    }
}
