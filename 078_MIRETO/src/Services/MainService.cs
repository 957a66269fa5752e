using System;
using System.Threading.Tasks;
using HMI.Base.Logging;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Localization;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using HMI.Runtime.Xamarin.Services.Compatibility;
using HMI.Runtime.Xamarin.Services.Connection;
using HMI.Runtime.Xamarin.Utils;
using LorroVex.Application.Interfaces;
using MIRETO.Internationalization;
using MIRETO.Services.Infrastructure;
using Xamarin.Forms;

namespace MIRETO.Services
{
	/// <summary>
	/// Wires BLE connection and device-model events to busy pages, popups, notifications, plugin
	/// start and navigation. The handlers are attached in the constructor and detached only in
	/// Terminate, so an instance that never reaches CloseMIRETO keeps its subscriptions.
	/// </summary>
	public sealed class MainService
	{
		private readonly IIoCContainer ioCContainer;
		private readonly IKBleManager lorroVexManager;
		private readonly IBleService bleService;
		private readonly IDeviceConnectionService deviceConnectionService;
		private readonly LocalizationService localization;

		public bool Online { get; private set; }

		public IMobilePlugin StatusInfoPlugin { get; private set; }

		/// <summary>
		/// Resolved on every access instead of cached, so it reflects whatever logger is registered
		/// at the time of the call.
		/// </summary>
		public ILogger Logger
		{
			get
			{
				return DependencyService.Resolve<ILogger>();
			}
		}

		public MainService(IIoCContainer ioCContainer, IKBleManager lorroVexManager, IBleService bleService, IDeviceConnectionService deviceConnectionService, LocalizationService localization)
		{
			this.ioCContainer = ioCContainer ?? throw new ArgumentNullException(nameof(ioCContainer));
			this.lorroVexManager = lorroVexManager ?? throw new ArgumentNullException(nameof(lorroVexManager));
			this.bleService = bleService ?? throw new ArgumentNullException(nameof(bleService));
			this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
			this.deviceConnectionService = deviceConnectionService ?? throw new ArgumentNullException(nameof(deviceConnectionService));

			// Register event handlers
			bleService.BleInterfaceChanged += OnInterfaceChanged;
			deviceConnectionService.DeviceModelChanged += OnDeviceModelChanged;
			deviceConnectionService.BleConnectionChanged += OnBleConnectionChanged;

			// Register callback to ask user with popups in case device is not supported.
			deviceConnectionService.OnDeviceIncompatibilityResolution = ShowDeviceIncompatiblePopup;
		}

		internal Task<bool> Connect(IKBleDevice device)
		{
			return deviceConnectionService.Connect(device);
		}

		internal Task Disconnect()
		{
			return deviceConnectionService.Disconnect();
		}

		private async void OnInterfaceChanged(object sender, BleInterfaceChangedEventArgs args)
		{
			if (!args.Disconnected)
			{
				await DependencyService.Resolve<INavigationService>().GoToRootPage();
			}
		}

		/// <summary>
		/// async void because it is an event handler; an exception thrown here is not returned to
		/// the raiser of the event.
		/// </summary>
		private async void OnBleConnectionChanged(object sender, BleConnectionChangedEventArgs args)
		{
			var busyPageService = DependencyService.Resolve<IBusyPageService>();
			switch (args.BleConnectionState)
			{
				// Could not connect (but will try to re-connect)
				case BleConnectionState.Connecting:
					// No additional Information in substate
					if (args.BleConnectionSubstate != BleConnectionSubstate.FreshConnected)
					{
						await busyPageService.SetSubtitle(localization.Texts.dialog_connect.Value).SetAnimationType(BusyPageAnimationType.Loading).Show();
					}

					break;

				// All went well, do our thing!
				case BleConnectionState.Connected:

					// Online is set before services are registered and navigation happens, so code
					// running during those awaits already sees the device as online.
					Online = true;

					// re-register services
					await RegisterServices();
					// RegisterServices runs for every Connected event, but navigation, password
					// storage and the serial-number warning are skipped for a FreshConnected
					// substate.
					if (args.BleConnectionSubstate != BleConnectionSubstate.FreshConnected)
					{
						// Let's go!
						await GoToDeviceInfoPage();

						// Hide busy page as soon as the first plugin has been started or the overview page is shown.
						await busyPageService.Hide(false);

						// Called even when the serial number is null or empty; the warning below
						// reports that case afterwards.
						await DependencyService.Resolve<IPasswordManager>().StorePassword(bleService.ConnectedDevice.SerialNumber, bleService.ConnectedDevice.BlePassword);

						// If no serial number is available, inform user
						if (String.IsNullOrEmpty(bleService.ConnectedDevice.SerialNumber))
						{
							string message = localization.Texts.notification_connection_no_serial.Value;
							await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(message, NotificationLevel.Warning, 5000);
							Logger.Info("Connected device has no serial number!");
						}
					}

					break;
				case BleConnectionState.NotAuthenticated:
					await HideBusyPageAndShowError(busyPageService, localization.Texts.notification_connection_auth_err.Value);
					break;
				case BleConnectionState.BluetoothError:
					await HideBusyPageAndShowError(busyPageService, localization.Texts.notification_connection_bt_off_err.Value);
					break;
				case BleConnectionState.Failed:
					await HideBusyPageAndShowError(busyPageService, localization.Texts.alert_could_not_connect.Value);
					break;
				case BleConnectionState.Disconnected:
					// Only Disconnected and UserCancelled reset Online; the error states leave it
					// unchanged.
					Online = false;
					DependencyService.Resolve<INotificationService>().ShowNotification(localization.Texts.notification_connection_lost.Value, NotificationLevel.Warning, 3000);
					break;
				case BleConnectionState.UserCancelled:
					Online = false;
					DependencyService.Resolve<INotificationService>().ShowNotification(localization.Texts.notification_disconnected.Value, NotificationLevel.Information, 3000);
					break;
			}
		}

		/// <summary>
		/// SetSubtitle is not awaited in the first three cases; only the InitializingServices case
		/// waits, for plugins and services to load before returning.
		/// </summary>
		private async Task OnDeviceModelChanged(object sender, DeviceModelState state)
		{
			var busyPageService = DependencyService.Resolve<IBusyPageService>();
			switch (state)
			{
				case DeviceModelState.LoadingModel:
					busyPageService.SetSubtitle(localization.Texts.connection_busy_load_model.Value);
					break;
				case DeviceModelState.ReadParameters:
					busyPageService.SetSubtitle(localization.Texts.connection_busy_read_params.Value);
					break;
				case DeviceModelState.InitializingServices:
					busyPageService.SetSubtitle(localization.Texts.connection_busy_init_services.Value);
					await ioCContainer.Resolve<PluginManager>().LoadAndStartServices();
					break;
				// Teardown of plugins, menu and services is driven by this state, not by
				// BleConnectionState.Disconnected.
				case DeviceModelState.ConnectionClosed:
					await UnregisterServices();
					break;
				case DeviceModelState.ConnectionFailed:
				case DeviceModelState.FailedLoadingModel:
					await busyPageService.Hide(false);
					break;
			}
		}

		private async Task RegisterServices()
		{
			// When black-box tests run at startup, the status-info plugin is not started and
			// StatusInfoPlugin keeps its previous value.
			if (!DependencyService.Resolve<IAppSettingsService>().BlackBoxTestConfig.RunBlackBoxTestsAtStartup)
			{
				var menuService = ioCContainer.Resolve<MenuService>();
				StatusInfoPlugin = await ioCContainer.Resolve<PluginManager>().StartPluginAsync<IMobilePlugin>(menuService.DeviceStatusInfoPlugin, null);
			}
		}

		/// <summary>
		/// Order matters: open popups are cancelled first so service configuration stops, then
		/// navigation goes offline before the plugin is closed and the menu and services are reset.
		/// </summary>
		private async Task UnregisterServices()
		{
			// If service configuration was started, close any open dialogs related to it
			// This will cancel service configuration and stop the timed updates
			await ioCContainer.Resolve<IPopupService>().CloseLastPopup(PopupResult.Cancel);

			Logger.Info("MainService: Navigation service going offline");
			await DependencyService.Resolve<INavigationService>()?.Offline();

			// Close plugin if running
			ioCContainer.Resolve<PluginManager>()?.ClosePlugin(StatusInfoPlugin);
			// Cleared so a later RegisterServices starts a new instance and no closed plugin is
			// exposed.
			StatusInfoPlugin = null;

			Logger.Info("MainService: Resetting menu service");
			// Reset drops the cached online menu, so the next GetOnlineMenu rebuilds it from the
			// newly connected device's model.
			ioCContainer.Resolve<MenuService>()?.Reset();

			Logger.Info("MainService: Closing running HMI services");
			await ioCContainer.Resolve<IServiceManager>().Reset();
		}

		private async Task GoToDeviceInfoPage()
		{
			var deviceInfoPlugin = DependencyService.Resolve<MenuService>().DeviceInfoPlugin;
			// Without a device-info plugin in the model, or during black-box tests, no navigation
			// happens and the busy page is hidden on the current page.
			if (deviceInfoPlugin != null
				&& !DependencyService.Resolve<IAppSettingsService>().BlackBoxTestConfig.RunBlackBoxTestsAtStartup
				)
			{
				// DO NOT AWAIT Online() because we do not want to block the plugin startup
				await MainThreadInvokerHelper.InvokeAsync(() =>
				{
					DependencyService.Resolve<INavigationService>().Online(deviceInfoPlugin);
				});
			}
		}

		/// <summary>
		/// Returns true only when the user presses the positive button; any other result, including
		/// cancel, returns false.
		/// </summary>
		private async Task<bool> ShowDeviceIncompatiblePopup(CompatibilityResult compatibilityResult)
		{
			var translations = localization.Texts;
			var title = translations.device_not_supported_title.Value;
			string description = string.Empty;
			string positiveButtonText = string.Empty;
			string cancelButtonText = string.Empty;
			switch (compatibilityResult)
			{
				// Any other result leaves the description and button texts empty.
				case CompatibilityResult.FirmwareNotOfficiallySupported:
					// Device connected but not officially supported. Ask user if he wants to continue or not.
					description = translations.device_not_officially_supported.Value;
					positiveButtonText = translations.continue_anyway.Value;
					cancelButtonText = translations.action_cancel.Value;
					break;
				case CompatibilityResult.FirmwareNotOfficiallySupported_GUIBlocked:
					// Device reported as not supported and GUI shoul block any operation
					description = translations.device_not_supported.Value;
					// Only a cancel-style OK button is set here, so this dialog can never return
					// true.
					cancelButtonText = translations.action_positive_ok.Value;
					break;
			}

			var popViewModel = new PopupViewModel()
			{
				DialogTitle = title,
				DialogDescription = description,
				PositiveButtonText = positiveButtonText,
				CancelButtonText = cancelButtonText
			};

			var popupService = DependencyService.Resolve<IPopupService>();
			var result = await popupService.ShowPopup(popViewModel);

			if (result == PopupResult.Ok)
			{
				return true;
			}

			return false;
		}

		private async Task HideBusyPageAndShowError(IBusyPageService busyPageService, string errorMsg)
		{
			await busyPageService.Hide(false);
			// Together with the delay in ShowConnectionErrorPopup, about 1000 ms pass between
			// hiding the busy page and showing the error popup.
			await Task.Delay(500);
			await ShowConnectionErrorPopup(errorMsg);
		}

		private async Task ShowConnectionErrorPopup(string message)
		{
			await Task.Delay(500);
			await DependencyService.Resolve<IPopupService>().ShowPopup(new PopupViewModel
			{
				DialogTitle = localization.Texts.alert_could_not_connect_title.Value,
				DialogDescription = message,
				PositiveButtonText = localization.Texts.alert_cancel_text.Value
			});
		}

		/// <summary>
		/// The BLE manager is disposed before the handlers are detached; events raised in between
		/// still reach this instance.
		/// </summary>
		private async Task Terminate()
		{
			// Stop scanning and disconnect
			await bleService.StopScanning();
			await bleService.DisconnectDevice();

			// Terminate BLE manager
			lorroVexManager.Dispose();

			// Unregister ble interface changed
			bleService.BleInterfaceChanged -= OnInterfaceChanged;

			// Unregister device model handler
			deviceConnectionService.DeviceModelChanged -= OnDeviceModelChanged;

			// Unregister ble connection handler
			deviceConnectionService.BleConnectionChanged -= OnBleConnectionChanged;

			// Reset callback asking user in case device is not supported.
			deviceConnectionService.OnDeviceIncompatibilityResolution = null;
		}

		/// <summary>
		/// Disconnect runs first so the device connection is closed while the BLE manager is still
		/// alive.
		/// </summary>
		public async Task CloseMIRETO()
		{
			// Disconnect any device, then dispose the BLE manager.
			await deviceConnectionService.Disconnect();
			await Terminate();
		}
	}
}
