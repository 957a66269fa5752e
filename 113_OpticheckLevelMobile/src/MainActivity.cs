/*
 * Hosts the MAUI app as the Android launcher activity and connects it to platform events. OnCreate
 * hooks three global exception events to the logger service, registers a BackPress callback and
 * initializes the platform dependencies. It then gives the dispatcher's back action to the
 * platform service. OnDestroy unhooks the exception events. Both back-press routes end in the app
 * lifecycle service.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Activity;
using AndroidX.Lifecycle;
using HMI.Runtime.Mobile.Services;
using LogLibrary;
using Microsoft.Maui.ApplicationModel;
using OpticheckMobile.Android;

namespace OpticheckLevelMobile
{
    /// <summary>
    /// With these configuration changes listed, Android does not recreate the activity on rotation,
    /// theme, size or density changes; the activity gets them in place.
    /// </summary>
    [Activity(
    MainLauncher = true,
    Theme = "@style/Maui.SplashTheme",
    HardwareAccelerated = true,
    ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
    public class MainActivity : MauiAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += OnAndroidEnvironmentException;
            TaskScheduler.UnobservedTaskException += OnTaskSchedulerException;
            // The callback is enabled from the start and tied to this activity's lifecycle.
            OnBackPressedDispatcher.AddCallback(this, new BackPress());
            PlatformDependencies.Init(savedInstanceState);
            var platformService = DependencyService.Resolve<IPlatformService>();
            // Lets shared code start a back navigation through the dispatcher, which reaches
            // BackPress the same way a hardware back press does.
            platformService.BackAction = OnBackPressedDispatcher.OnBackPressed;
        }

        protected override void OnDestroy()
        {
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser -= OnAndroidEnvironmentException;
            TaskScheduler.UnobservedTaskException -= OnTaskSchedulerException;
            base.OnDestroy();
        }

        [System.Runtime.Versioning.SupportedOSPlatform("android23.0")]
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Passing the results to Platform lets permission requests made through MAUI's
            // permission APIs complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        private void OnTaskSchedulerException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            DependencyService.Resolve<ILoggerService>().Log(LogLevel.Error, "TaskScheduler", e.Exception, "C:\\RD\\OLM\\src\\OpticheckLevelMobile\\Platforms\\Android\\MainActivity.cs", 52, "OnTaskSchedulerException");
        }

        private void OnAndroidEnvironmentException(object sender, Android.Runtime.RaiseThrowableEventArgs e)
        {
            // Marking the exception handled stops the Android runtime from treating it as fatal,
            // so the app keeps running after the exception is logged.
            e.Handled = true;
            DependencyService.Resolve<ILoggerService>().Log(LogLevel.Error, "AndroidEnvironment", e.Exception, "C:\\RD\\OLM\\src\\OpticheckLevelMobile\\Platforms\\Android\\MainActivity.cs", 58, "OnAndroidEnvironmentException");
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // When ExceptionObject is not an Exception, the cast gives null.
            DependencyService.Resolve<ILoggerService>().Log(LogLevel.Error, "Unhandled", e.ExceptionObject as Exception, "C:\\RD\\OLM\\src\\OpticheckLevelMobile\\Platforms\\Android\\MainActivity.cs", 63, "OnUnhandledException");
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
	    {
			return base.OnOptionsItemSelected(item);
	    }

        /// <summary>
        /// Below API 33 (Tiramisu), a back press that reaches this override goes to the lifecycle
        /// service; from 33 up, this override does nothing.
        /// </summary>
        public override async void OnBackPressed()
        {
            if (Android.OS.Build.VERSION.SdkInt < BuildVersionCodes.Tiramisu)
            {
                await DependencyService.Resolve<IAppLifecycleService>().OnBackButtonPressed();
            }
        }
    }

    public class BackPress : OnBackPressedCallback
    {
        public BackPress() : base(true)
        {
        }

        public override async void HandleOnBackPressed()
        {
            await DependencyService.Resolve<IAppLifecycleService>().OnBackButtonPressed();
        }
    }
}
