/*
 * Android launcher activity that swaps the splash theme for the real one, hooks process-wide
 * exception handlers, starts Xamarin.Forms and several renderer libraries, and builds a dependency
 * container. The container supplies the App instance that gets loaded. OnDestroy exits the app and
 * removes the same handlers again. A back press is offered first to the popup service, then to the
 * app's own navigation, and only closes the activity when neither of them uses it.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Demo;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Services.Bluetooth.OtaFwUpdate;
using HMI.Runtime.Xamarin.Services.Compatibility;
using HMIContracts.CompatibilityMatrix;
using HMIContracts.OTA;
using MIRETO;
using MIRETO.Android.DependencyService;
using MIRETO.Services.Infrastructure;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using Xamarin.Forms;
using AndroidPlatform = Xamarin.Essentials.Platform;
using AndroidEnvironment = Android.Runtime.AndroidEnvironment;


namespace OpticheckFlowMobile.Android
{
	[Activity(
		 MainLauncher = true,
		 Theme = "@style/MainTheme.Splash",
		 HardwareAccelerated = true,
		 ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation,
		 Icon = "@mipmap/icon",
		 RoundIcon = "@mipmap/icon_round")]
	public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
	{
		private App app;
		public MainActivity() : base()
		{
		}
		protected override void OnCreate(Bundle bundle)
		{
			// we have to set this manually since Material Components based themes are not supported out of the box
			// see for details: https://github.com/xamarin/Xamarin.Forms/issues/13854
			SetTheme(Resource.Style.MainTheme);
			// The theme is set before base.OnCreate because Android applies the activity theme
			// when views are created, so a later call would leave the splash theme in place.
			base.OnCreate(bundle);


			// These handlers resolve the logger through DependencyService only when an exception
			// is raised, not now.
			System.AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
			AndroidEnvironment.UnhandledExceptionRaiser += OnAndroidEnvironmentException;
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException += OnTaskSchedulerException;


			global::Xamarin.Forms.Forms.Init(this, bundle);
			AndroidPlatform.Init(this, bundle);
			FormsMaterial.Init(this, bundle);
			
			FFImageLoading.Forms.Platform.CachedImageRenderer.Init(true);
			Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, bundle);
			Lottie.Forms.Droid.AnimationViewRenderer.Init();
			OxyPlot.Xamarin.Forms.Platform.Android.PlotViewRenderer.Init();

			//Setup DI
			var iocContainerFactory = new UnityIoCContainerFactory();
			var container = iocContainerFactory.CreateIoCContainer();
			// The scan mode is set on the shared adapter before it is registered, so every
			// consumer that resolves IBluetoothLE gets the low-latency setting.
			CrossBluetoothLE.Current.Adapter.ScanMode = ScanMode.LowLatency;
            container.RegisterInstance<IBluetoothLE>(CrossBluetoothLE.Current, new IoCLifeTimePerContainer());
			container.RegisterType<IDemoFactory, DemoFactory>(new IoCLifeTimePerContainer());
            App.SetupDependencies(container);
            // App is a singleton, so the resolve further down and any other resolve return the
            // same instance.
            container.RegisterType<App>(new IoCLifeTimeSingleton());
			container.RegisterType<IPlatformService, PlatformService>(new IoCLifeTimeSingleton());
			container.RegisterType<IPlatformNotificationService, PlatformNotificationService>(new IoCLifeTimeSingleton());
			container.RegisterType<IPlatformInfoService, PlatformInfoService>(new IoCLifeTimeSingleton());
			container.RegisterType<IPDFConverterService, PDFConverterService>(new IoCLifeTimeSingleton());
			container.RegisterType<ICompatibilityProvider, CompatibilityProvider>(new IoCLifeTimePerContainer());
			container.RegisterType<IFirmwareProvider, ResourceFirmwareImageProvider>(new IoCLifeTimePerContainer());
			

			var demoConfig = new BlackBoxTestConfiguration();
			var appSettingsService = container.Resolve<IAppSettingsService>();
			// The test configuration is assigned before App is resolved, so it is already in the
			// settings service when App is built.
			appSettingsService.BlackBoxTestConfig = demoConfig;
			
			app = container.Resolve<App>();
			LoadApplication(app);
		}
		protected override void OnDestroy()
		{
			// app is only assigned at the end of OnCreate, so it is still null if OnCreate failed
			// before that point.
			app?.ExitApp(true);
			// Removing the handlers stops a recreated activity from adding a second subscription
			// and logging every exception twice.
			System.AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
			AndroidEnvironment.UnhandledExceptionRaiser -= OnAndroidEnvironmentException;
			System.Threading.Tasks.TaskScheduler.UnobservedTaskException -= OnTaskSchedulerException;

			base.OnDestroy();
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [global::Android.Runtime.GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
		{
			// The result is forwarded to Xamarin.Essentials so that its pending permission
			// requests can complete.
			AndroidPlatform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

		void OnTaskSchedulerException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
		{
			DependencyService.Resolve<IKDILoggerService>().Log(LogLevel.ERROR, "TaskScheduler", e.Exception);
		}

		void OnAndroidEnvironmentException(object sender, global::Android.Runtime.RaiseThrowableEventArgs e)
		{
			// Marking the exception handled stops the Android runtime from ending the process; the
			// exception is only logged.
			e.Handled = true;
			DependencyService.Resolve<IKDILoggerService>().Log(LogLevel.ERROR, "AndroidEnvironment", e.Exception);
		}

		void OnUnhandledException(object sender, System.UnhandledExceptionEventArgs e)
		{
			// ExceptionObject may not be an Exception, and in that case the as cast passes null to
			// the logger.
			DependencyService.Resolve<IKDILoggerService>().Log(LogLevel.ERROR, "Unhandled", e.ExceptionObject as Exception);
		}

		public override async void OnBackPressed()
		{
			// Check popup and close last popup or exit
			bool isPopupClose = await DependencyService.Resolve<IPopupService>().CloseLastPopup(PopupResult.Unknown);
			// When a popup was closed, that close uses up the back press.
			if (isPopupClose)
				return;

			bool canGoBack = await app.OnBackButtonPressed();
			// A false result means the app has nothing left to navigate back to, so the default
			// back handling runs and the activity is finished.
			if (!canGoBack)
			{
				base.OnBackPressed();
				this.Finish();
			}

		}

		public override bool OnOptionsItemSelected(global::Android.Views.IMenuItem item)
		{
			return base.OnOptionsItemSelected(item);
		}
	}
}
