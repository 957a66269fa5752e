/*
 * Hosts the Xamarin.Forms application: it connects the IoC container to Xamarin.Forms, blocks
 * startup behind a privacy-policy popup, and decides how the hardware back button is handled.
 * SetupDependencies fills a container, and the constructor then installs that container as the
 * Xamarin.Forms DependencyResolver, so the later DependencyService.Resolve calls in this class get
 * the per-container instances registered there. The constructor only shows an empty placeholder
 * page. OnStart runs Initialize, which swaps in MainPage once the policy is accepted and then sets
 * the initialized flag that ExitApp checks. A first exit request only sets appExitFlag and shows a
 * notice, and a second request within AppExitDelay closes the app.
 */
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Xamarin;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using HMI.Runtime.Xamarin.Utils.Selection;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.Themes;
using MIRETO.ViewModels.Menu;
using MIRETO.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace MIRETO
{
	// Eine der Klassen muss verwendet werden, um die zusätzlichen im Projekt enthaltenen Assemblies zu laden..
    public partial class App : Application
    {
        #region Variables
        /// <summary>
        /// Length in milliseconds of the window for a second exit request; Start clears appExitFlag
        /// once it has passed.
        /// </summary>
        private const int AppExitDelay = 2000;

        /// <summary>
        /// Set by a first unconfirmed ExitApp call and cleared by Start after AppExitDelay; while
        /// it is true, the next ExitApp call closes the app.
        /// </summary>
        private bool appExitFlag;
        /// <summary>
        /// Resolved in the constructor through the container resolver, so it is the same
        /// per-container instance that SetupDependencies attaches as a handler of the global
        /// logger.
        /// </summary>
        private readonly IKDILoggerService miretoLogger;
        private readonly LocalizationService localization;
        private readonly ILogger logger;
        /// <summary>
        /// Stays false until Initialize finishes; while false, ExitApp returns true at once, so the
        /// app can close during the privacy prompt.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Disposed and set to null by ExitApp when the app really closes.
        /// </summary>
        private IIoCContainer rootContainer;

        // some dependency types will be used here, but nowhere else and thus will not be trimmed and will throw an
        // an exception at runtime since their dependecies can not be resolved. With this static constructor
        // the dependecies will be resolved properly.
        static App()
        {
            // Only the typeof references matter here; the array is not stored anywhere.
            var type2Register = new Type[]
            {
                typeof(EventLog.UI.Xamarin.EntryPoint),
                typeof(ChangeLog.UI.Xamarin.EntryPoint),
                typeof(GenericCalibration.UI.Xamarin.EntryPointCableResistanceCalibration),
                typeof(GenericCalibration.UI.Xamarin.EntryPointCoilRatioCalibration),
                typeof(GenericCalibration.UI.Xamarin.EntryPointCoilTemperatureCalibration),
                typeof(GenericCalibration.UI.Xamarin.EntryPointElectrodeFactorCalibration),
                typeof(GenericCalibration.UI.Xamarin.EntryPointZeroCalibration),
                typeof(NE107.Plugin.Xamarin.EntryPointDetails),
                typeof(EGDPlugin.UI.Xamarin.EntryPoint),
                typeof(MeasurementValuesPlugin.UI.Xamarin.EntryPoint),
                typeof(WriteLockPlugin.UI.Xamarin.EntryPoint),
                typeof(DeviceBackupPlugin.UI.Xamarin.EntryPoint),
                typeof(SimulationPlugin.UI.Xamarin.EntryPoint),
                typeof(DeviceIdentification.UI.Xamarin.EntryPoint),
                typeof(DeviceInfo.UI.Xamarin.EntryPoint),
				typeof(DensityCalibration.UI.Xamarin.EntryPoint),
                typeof(Pick.UI.Xamarin.EntryPoint),

                typeof(NE107.Service.EntryPoint),
                typeof(MeasurementValuesService.EntryPoint),
                typeof(DeviceIdentificationService.EntryPoint),
                typeof(EventLogService.EntryPoint),
                typeof(ChangeLogService.EntryPoint),
                typeof(EGDService.EntryPoint),
                typeof(DeviceSnapshotService.EntryPoint),
                typeof(DensityCalibrationService.EntryPoint),
                typeof(SimulationService.EntryPoint),
                typeof(CurrentOutput.UI.Xamarin.EntryPoint),
                typeof(CurrentOutputService.EntryPoint),
                typeof(WriteLockService.EntryPoint),
                typeof(DeviceBackupService.EntryPoint),
                typeof(BlackBoxTests.WriteLockService.WriteLockServiceBlackBoxTests),
                typeof(DeviceBackupService.EntryPoint),
                typeof(OpticheckDiagnosisService.EntryPoint),
                typeof(OpticheckDiagnosisPlugin.UI.Xamarin.EntryPoint),
                typeof(AboutService.EntryPoint),
                typeof(GenericCalibration.Service.EntryPointCableResistanceCalibration),
                typeof(GenericCalibration.Service.EntryPointCoilRatioCalibration),
                typeof(GenericCalibration.Service.EntryPointCoilTemperatureCalibration),
                typeof(GenericCalibration.Service.EntryPointElectrodeFactorCalibration),
                typeof(GenericCalibration.Service.EntryPointZeroCalibration),
                typeof(OpticheckDiagnosis.Tests.Internationalization.TextResourceManagerExtensions),
                typeof(DeviceMetaInfo.Resources.Dummy)
            };
        }

        #endregion

        #region Constructor

        /// <summary>
        ///     Constructor of app.
        /// </summary>
        public App(IIoCContainer rootContainer, LocalizationService localization, ILogger logger)
        {
            // The argument checks run before the global DependencyResolver is replaced, so a
            // missing argument fails without changing any static state.
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));

            if (rootContainer == null)
            {
                throw new ArgumentNullException(nameof(rootContainer));
            }

            this.rootContainer = rootContainer;

            // Returning null for unregistered types lets Xamarin.Forms fall back to its own
            // DependencyService registrations instead of asking the container for a type it cannot
            // build.
            DependencyResolver.ResolveUsing(type =>
            {
                if (!rootContainer.IsRegistered(type))
                {
                    return null;
                }

                return rootContainer.Resolve(type);
            });

            // The environment gets the app name and version from Xamarin.Essentials AppInfo and
            // its data path from the platform service's base folder.
            var environment = rootContainer.Resolve<HMI.Runtime.DeviceModel.Environment>();
            environment.ProductName = AppInfo.Name;
            environment.ProductVersion = AppInfo.VersionString;
            environment.AppDataPath = DependencyService.Resolve<IPlatformService>().BaseFolderPath;

            var runtimeManager = rootContainer.Resolve<RuntimeManager>();
            runtimeManager.RunningHost = HostType.Xamarin;
            runtimeManager.ContractsAssemblyName = "HMIContracts";

            // Must run before ShowPrivacyPolicy reads VersionTracking.IsFirstLaunchEver.
            VersionTracking.Track();

            // Resolved after the resolver is installed, so it comes from rootContainer.
            this.miretoLogger = DependencyService.Resolve<IKDILoggerService>();

            StringToNumberConverterHelper.Initialize(new HMI.Runtime.Utils.Xamarin.StringToNumberConverter());

            this.InitializeComponent();

            // Placeholder page; the real MainPage is created in Initialize, and only after the
            // privacy policy has been accepted.
            this.MainPage = new ContentPage();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes the exception at Error level, tagged "Unhandled", to the MIRETO logger.
        /// </summary>
        public void LogUnhandledException(Exception e)
        {
            this.miretoLogger.Log(LogLevel.Error, "Unhandled", e);
        }

        /// <summary>
        /// Same as LogUnhandledException, but tagged "TaskScheduler".
        /// </summary>
        public void LogTaskSchedulerException(Exception e)
        {
            this.miretoLogger.Log(LogLevel.Error, "TaskScheduler", e);
        }

        #endregion

        #region Static Methods

        public static void SetupDependencies(IIoCContainer ioCContainer)
        {
            // The MIRETO logger is registered and resolved first so it can be attached as a handler
            // to the global logger. With per-container lifetime, every resolve returns this same
            // instance.
            ioCContainer.RegisterType<IKDILoggerService, MIRETOLoggerService>(new IoCLifeTimePerContainer());
            IKDILoggerService miretoLogger = ioCContainer.Resolve<IKDILoggerService>();
            ILogger globalLogger = new DefaultLoggerFactory().CreateLogger();
            globalLogger.RegisterHandler(miretoLogger);
            ioCContainer.RegisterInstance(globalLogger, new IoCLifeTimePerContainer());

            // The IRuntimeSettings factory resolves IAppSettingsService, so both interfaces share
            // one per-container settings object.
            ioCContainer.RegisterType<IAppSettingsService, AppSettingsService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterFactory<IRuntimeSettings>(c => c.Resolve<IAppSettingsService>());
            HMI.Runtime.Xamarin.Dependencies.Setup(ioCContainer);
            HMI.Runtime.DeviceModel.Dependencies.Setup(ioCContainer);

            ioCContainer.RegisterType<IKBleManager, LorroVexManager>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<INavigationService, NavigationService>(new IoCLifeTimePerContainer());
            // INavigation resolves to the same NavigationService instance as INavigationService.
            ioCContainer.RegisterFactory<INavigation>(c => c.Resolve<INavigationService>());
            ioCContainer.RegisterType<IBusyPageService, BusyPageService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<IModalService, ModalService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<INotificationService, NotificationService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<IFileService, FileService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<IPopupService, PopupService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<MainService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<DeveloperToolsService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<ISelection<BaseMenuItem, Page>, Selection<BaseMenuItem, Page>>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<MenuService>(new IoCLifeTimePerContainer());
            ioCContainer.RegisterType<LocalizationService>(new IoCLifeTimePerContainer());
        }

        #endregion

        #region Methods

        /// <summary>
        /// Xamarin.Forms does not await OnStart, so it returns while Initialize is still waiting on
        /// the popup and the navigation; initialized stays false until that work ends.
        /// </summary>
        protected override async void OnStart()
        {
            base.OnStart();
            await this.Initialize(false);
        }

        /// <summary>
        /// Returns true when the caller may let the app close. Trace: the first call shows the
        /// notice and sets the flag, then returns false. A second call within 2000 ms runs the exit
        /// path and returns true. After 2000 ms the flag is cleared and the next call asks again.
        /// </summary>
        public async Task<bool> ExitApp(bool skipConfirmation = false)
        {
            if (!this.initialized)
            {
                return true;
            }

            // On exit, MainService is closed before the container is disposed, because MainService
            // was resolved from that container.
            if (skipConfirmation || this.appExitFlag)
            {
                ((MainPage)this.MainPage).OnExit();
                await DependencyService.Resolve<MainService>().CloseMIRETO();
                this.rootContainer.Dispose();
                this.rootContainer = null;
                return true;
            }

            // The notice stays for 3000 ms, while the window for the second request is
            // AppExitDelay (2000 ms).
            DependencyService.Resolve<INotificationService>().ShowNotification(this.localization.Texts.notification_app_exit.Value, NotificationLevel.Info, 3000);
            this.appExitFlag = true;
            this.Start(AppExitDelay);
            return false;
        }

        private async Task Initialize(bool appRestart)
        {
            // Reset first, so ExitApp takes its early return while the app is being set up again.
            this.initialized = false;

            ThemeChanger.Init();

            // Check/Activate Logging
            var settings = DependencyService.Resolve<IAppSettingsService>() as AppSettingsService;
            // The stored setting turns the MIRETO logger on or off before the popup and the
            // services start logging.
            this.miretoLogger.Enabled = settings.IsLoggingEnabled;

            // When the policy is declined, the platform closes the app; the placeholder page stays
            // and initialized stays false.
            if (!await this.ShowPrivacyPolicy(appRestart))
            {
                DependencyService.Resolve<IPlatformService>().CloseApplication();
                return;
            }

            var mainPage = new MainPage();
            this.MainPage = mainPage;
            // The navigation service can only be set up once the main page has given its
            // navigation; it also gets the drawer action so it can open the drawer.
            var nav = await mainPage.GetNavigation();
            var presentDrawerAction = new Action(mainPage.OnPresentDrawer);
            DependencyService.Resolve<INavigationService>().Init(nav, presentDrawerAction);

            // initialized is set last, after InitServices and the main-page callback have run.
            this.InitServices();
            mainPage.OnMainServiceLoadded();
            this.initialized = true;
        }

        private async Task<bool> ShowPrivacyPolicy(bool appRestart)
        {
            // Stored as a bool in Xamarin.Essentials Preferences, and false when it was never
            // written.
            var ppAccepted = Preferences.Get(Constants.APP_PRIVACY_POLICY, false);
            // Only a real first launch counts, so a restart (appRestart true) skips the check even
            // when the tracker reports a first launch.
            var isFirstStart = !appRestart && VersionTracking.IsFirstLaunchEver;

            // The popup appears when the policy was never accepted or on the very first launch,
            // even if a stored acceptance exists.
            if (!ppAccepted || isFirstStart)   // Afther installation of the app the prvacy policy can't accepted
            {
                var viewModel = new PopupViewModel
                {
                    DialogTitle = this.localization.Texts.app_start_privacy_policy.Value,
                    DialogDescription = this.localization.Texts.string_data_privacy_text.Value,
                    PositiveButtonText = this.localization.Texts.app_start_privacy_policy_agree.Value,
                    NegativeButtonText = this.localization.Texts.app_start_privacy_policy_decline.Value
                };

                var popup = new PrivacyPolicyPage(viewModel);
                var popupService = DependencyService.Resolve<IPopupService>();

                // Only ApplyPositive is stored as acceptance; any other result leaves ppAccepted
                // as it was read.
                if (await popupService.ShowAsPopup(popup, viewModel) == PopupResult.ApplyPositive)
                {
                    ppAccepted = true;
                    Preferences.Set(Constants.APP_PRIVACY_POLICY, ppAccepted);
                }
            }

            return ppAccepted;
        }

        public void InitServices()
        {
            this.logger.Info("Application Started.");

            // Writes false only when the key is absent, so an existing test-mode value is kept.
            if (!this.Properties.ContainsKey(Constants.TEST_MODE))
            {
                this.Properties[Constants.TEST_MODE] = false;
            }

            IKBleManager bleManager = DependencyService.Resolve<IKBleManager>();
            // Records the LorroVex version as a string, using the manager's LorroVex.GetVersion.
            this.miretoLogger.LogComponentVersion("LorroVex", bleManager?.LorroVex.GetVersion().ToString());
        }

        protected override void OnSleep()
        {
            // Tells the busy page service that the app is going to sleep.
            DependencyService.Resolve<IBusyPageService>()?.OnAppSleeping();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Makes sure the main page takes input again after the app resumes.
            if (!this.MainPage.IsEnabled)
            {
                this.MainPage.IsEnabled = true;
            }
        }

        /// <summary>
        /// Returns true when the press was handled here and false when the platform may close the
        /// app. The checks run in order: a visible busy page swallows the press, then MainPage may
        /// handle it, then the navigation service decides.
        /// </summary>
        public async Task<bool> OnBackButtonPressed()
        {
            if (DependencyService.Resolve<IBusyPageService>().IsVisible)
            {
                return true;
            }

            if (this.MainPage is MainPage mainPage && await mainPage.HandleBackPress())
            {
                return true;
            }

            // Only a starting value; both branches below replace it.
            var bc = BackButtonAction.Pop;

            var naviService = DependencyService.Resolve<INavigationService>();

            if (naviService != null)
            {
                bc = await naviService.OnBackButtonPressed();
            }
            else
            {
                // With no navigation service there is nothing to pop, so the press is treated as
                // an exit request.
                bc = BackButtonAction.Exit;
            }

            var rv = false;

            switch (bc)
            {
                case BackButtonAction.Consumed:
                    rv = true;
                    break;
                case BackButtonAction.Exit:
                    var bi = await this.ExitApp();
                    // Inverted, because ExitApp returns true when closing. A first press gives
                    // false from ExitApp, so rv is true and the press is swallowed; a confirming
                    // press gives true, so rv is false.
                    rv = !bi;
                    break;
                case BackButtonAction.Pop:

                    // Reported as handled before the pop is awaited.
                    rv = true;
                    await naviService.PopAsync();
                    break;
            }

            return rv;
        }

        #endregion

        #region Utilities

        /// <summary>
        /// Runs on the thread pool without being awaited, so ExitApp returns at once; each call
        /// starts its own timer that clears appExitFlag after the delay.
        /// </summary>
        private void Start(int timeout)
        {
            Task.Run(async () =>
            {
                await Task.Delay(timeout);
                this.appExitFlag = false;
            });
        }

        #endregion

    }
}
