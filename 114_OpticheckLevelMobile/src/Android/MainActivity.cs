/*
 * Starts the Xamarin.Forms app on Android and routes process-wide events into it. OnCreate swaps
 * the splash theme for the main theme and hooks three global exception sources. It then builds an
 * IoC container, registers the Bluetooth LE, demo, common, platform and app services, and resolves
 * the app as a singleton to load it. The three exception handlers and the back button forward to
 * that app instance. OnDestroy asks the app to exit before unhooking the handlers.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Services;
using HMIContracts;
using OpticheckLevelMobile.Common;
using OpticheckMobile.Services.Infrastructure;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace OpticheckLevelMobile.Android
{
    /// <summary>
    /// The splash theme named here shows while the app launches. Because orientation and
    /// screen-size changes are declared as handled, rotating the device does not recreate the
    /// activity, so the container is not rebuilt.
    /// </summary>
    [Activity(
        MainLauncher = true,
        Label = "OPTICHECK Level Mobile",
        HardwareAccelerated = true,
        Icon = "@mipmap/icon",
        RoundIcon = "@mipmap/icon_round",
        Theme = "@style/MainTheme.Splash",
        ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    public class MainActivity : FormsAppCompatActivity
    {
        #region Fields

        /// <summary>
        /// Set only at the end of OnCreate. The exception handlers and the back-button logic call
        /// into it.
        /// </summary>
        private OpticheckMobile.App app;

        #endregion

        #region Methods

        protected override void OnCreate(Bundle bundle)
        {
            // The main theme must be applied before base.OnCreate, or the views would be created
            // with the splash theme.
            SetTheme(Droid.Resource.Style.MainTheme);
            base.OnCreate(bundle);

            // Register global exception handler
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += OnAndroidEnvironmentException;
            // Catches exceptions from tasks that faulted without anyone awaiting them or reading
            // their Exception property.
            TaskScheduler.UnobservedTaskException += OnTaskSchedulerException;

            // Init Platformdependendencies
            OpticheckMobile.Android.PlatformDependencies.Init(this, bundle);

            // Init Assemblies
            Assemblies.Init();

            // Create a new IOC container
            IIoCContainer container = new UnityIoCContainerFactory().CreateIoCContainer();

            // Register BLE
            CrossBluetoothLE.Current.Adapter.ScanMode = ScanMode.LowLatency;
            // The low-latency scan mode is set on the shared adapter before the instance is
            // registered, so code that resolves it gets that mode.
            container.RegisterInstance(CrossBluetoothLE.Current, new IoCLifeTimePerContainer());

            // Register Dependencies
            container.RegisterType<IDemoFactory, Demo.DemoFactory>(new IoCLifeTimePerContainer());
            OpticheckLevelMobile.Common.Dependencies.Setup(container);

            // Register platform services
            container.RegisterType<IPlatformService, OpticheckMobile.Android.DependencyService.PlatformService>(new IoCLifeTimeSingleton());
            container.RegisterType<IPlatformNotificationService, OpticheckMobile.Android.DependencyService.PlatformNotificationService>(new IoCLifeTimeSingleton());
            container.RegisterType<IPlatformInfoService, OpticheckMobile.Android.DependencyService.PlatformInfoService>(new IoCLifeTimeSingleton());
            container.RegisterType<IPDFConverterService, OpticheckMobile.Android.DependencyService.PDFConverterService>(new IoCLifeTimeSingleton());

            // Register App specific services
            OpticheckMobile.App.SetupDependencies(container);


            // The app is registered after all the services it may depend on, so resolving it below
            // can build it with them.
            container.RegisterType<OpticheckMobile.App>(new IoCLifeTimeSingleton());

            HMIContracts.Dependencies.Setup(container);
            var config = new BlackBoxTestConfiguration();
            // The test configuration is placed on the settings service before the app is resolved.
            container.Resolve<IAppSettingsService>().BlackBoxTestConfig = config;

            app = container.Resolve<OpticheckMobile.App>();
            LoadApplication(app);
        }

        protected override void OnDestroy()
        {
            // The null-conditional guards the case where OnCreate ended before the app was
            // assigned.
            app?.ExitApp(true);

            // Unregister global exception handler
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser -= OnAndroidEnvironmentException;
            TaskScheduler.UnobservedTaskException -= OnTaskSchedulerException;
            base.OnDestroy();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Passes the results to Xamarin.Essentials so that its pending permission requests can
            // complete.
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary>
        /// Throws an event if a System.Threading.Tasks.Task raises an exception and the exception is unobserved between thread boarders
        /// </summary>
        private void OnTaskSchedulerException(object? sender, UnobservedTaskExceptionEventArgs e)
        {
            app.LogTaskSchedulerException(e.Exception);
        }

        /// <summary>
        /// Throws an event if an unhandled exception is thrown inside the android environment
        /// </summary>
        private void OnAndroidEnvironmentException(object? sender, RaiseThrowableEventArgs e)
        {
            // Do not terminate application
            e.Handled = true;
            // Marking the exception handled keeps the Android runtime from ending the process; it
            // is then only logged.
            app.LogUnhandledException(e.Exception);
        }

        /// <summary>
        /// Throws an event if an unhandled exception is thrown in any other thread than the AndroidEnvironment thread (most common)
        /// </summary>
        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so anything that is not an Exception reaches the
            // log as null.
            app.LogUnhandledException(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// This is async void, so Android's callback returns at the first await, and the base call
        /// runs later.
        /// </summary>
        public override async void OnBackPressed()
        {
            // If a popup is open, it is closed as cancelled and that uses up this press.
            if (await Xamarin.Forms.DependencyService.Resolve<IPopupService>().TryClosePopup(PopupResult.Cancelled))
            {
                return;
            }

            // When the app reports that it did not handle the press, the default back behavior
            // runs and Finish closes the activity.
            if (!await app.OnBackButtonPressed())
            {
                base.OnBackPressed();
                this.Finish();
            }
        }

        public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }

        #endregion
    }
}
