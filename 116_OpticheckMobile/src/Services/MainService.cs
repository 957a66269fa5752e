/*
 * Drives the device session. ConnectAndLoadModel shows a busy page, connects over BLE, checks
 * compatibility, loads the device model and goes online; DisconnectAndUnloadModel and the
 * connection-lost and disconnected handlers reverse this. Online and Offline flip IsOnline, load
 * or clear the session and menu services, and raise OnlineStateChanged. While an OTA update runs,
 * IsUpdating suppresses page navigation, and completion of the update brings the service back
 * online.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Services.Bluetooth;
using HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;
using HMI.Runtime.Mobile.Services.Compatibility;
using HMI.Runtime.Mobile.Services.DeviceModel;
using HMI.Runtime.Mobile.Utils;
using LorroVex.Application.Interfaces;
using Microsoft.Maui.ApplicationModel;
using OpticheckMobile.Internationalization;
using OpticheckMobile.Services.Infrastructure;
using PopupViewModel = HMI.Controls.Mobile.Controls.Popup.ViewModels.PopupViewModel;

namespace OpticheckMobile.Services
{
	internal sealed class MainService
	{
		private readonly MenuService menuService;
		private readonly IBleService bleService;
		private readonly IOtaFwUpdateService otaFwUpdateService;
		private readonly IDeviceModelService deviceModelService;
		private readonly ICompatibilityResolver compatibilityResolver;
		private readonly RuntimeManager runtimeManager;
		private readonly IBusyPageService busyPageService;
		private readonly IPopupService popupService;
		private readonly INotificationService notificationService;
		private readonly INavigationService navigationService;
		private readonly ISessionService sessionService;
		private readonly OpticheckMobileTexts translations;

		public MainService(
			MenuService menuService,
			IBleService bleService,
			IOtaFwUpdateService otaFwUpdateService,
			IDeviceModelService deviceModelService,
			ICompatibilityResolver compatibilityResolver,
			RuntimeManager runtimeManager,
			IBusyPageService busyPageService,
			IPopupService popupService,
			INotificationService notificationService,
			INavigationService navigationService,
			ISessionService sessionService,
			LocalizationService localizationService)
		{
			this.menuService = menuService ?? throw new ArgumentNullException(nameof(menuService));
			this.bleService = bleService ?? throw new ArgumentNullException(nameof(bleService));
			this.deviceModelService = deviceModelService ?? throw new ArgumentNullException(nameof(deviceModelService));
			this.otaFwUpdateService = otaFwUpdateService ?? throw new ArgumentNullException(nameof(otaFwUpdateService));
			this.compatibilityResolver = compatibilityResolver ?? throw new ArgumentNullException(nameof(compatibilityResolver));
			this.runtimeManager = runtimeManager ?? throw new ArgumentNullException(nameof(runtimeManager));
			this.busyPageService = busyPageService ?? throw new ArgumentNullException(nameof(busyPageService));
			this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
			this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
			this.navigationService = navigationService ?? throw new ArgumentNullException(nameof(navigationService));
			this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
			// A null service and a null Texts both throw, and in either case the reported
			// parameter name is Texts.
			translations = localizationService?.Texts ?? throw new ArgumentNullException(nameof(localizationService.Texts));

			// Held until Dispose; these handlers set and clear IsUpdating, which gates page
			// navigation.
			this.otaFwUpdateService.OtaUpdateStarted += OnOtaUpdateStarted;
			this.otaFwUpdateService.OtaUpdateCompleted += OnOtaUpdateCompleted;
		}

		public event Action<bool> OnlineStateChanged;

		public bool IsOnline { get; private set; }

		private bool IsUpdating { get; set; }

		public bool IsDeviceSupported(IKBleDevice device)
		{
			return compatibilityResolver.IsDeviceSupported(device);
		}

		public async Task<bool> ConnectAndLoadModel(IKBleDevice device)
		{
			await busyPageService.SetSubtitle(translations.dialog_connect.Value).SetAnimationType(BusyPageAnimationType.BusyIndicator).Show();

			// Connecting while already online first tears down the current device, which also
			// detaches its connection handlers before they are attached again below.
			if (IsOnline)
			{
				await InternalDisconnectAndUnloadModel();
			}

			var error = await bleService.Connect(device);
			// On a BLE error nothing is connected, so the busy page is hidden and the error popup
			// is shown without a disconnect.
			if (error != ConnectionError.NoError)
			{
				await busyPageService.Hide();
				await ShowConnectionErrorPopup(GetMessageFor(error));
				return false;
			}

			CompatibilityError compatibilityError = compatibilityResolver.LoadDevice(device);
			// The contracts path is applied before the user answers the compatibility popup, and
			// it stays set even if connecting is abandoned.
			runtimeManager.ContractsNamespace = compatibilityResolver.DeviceContractsPath;

			var continueConnect = true;

			if (compatibilityError != CompatibilityError.None)
			{
				// Only OfficialyNotSupported lets the user continue. For Incompatible, canContinue
				// is false, so continueConnect ends false whatever button is pressed; for
				// OfficialyNotSupported it is true only on PopupResult.Yes.
				bool canContinue = compatibilityError == CompatibilityError.OfficialyNotSupported;
				PopupResult popupResult = await ShowCompatibilityPopup(GetMessageFor(compatibilityError), canContinue);
				continueConnect = canContinue && popupResult == PopupResult.Yes;
			}

			if (!continueConnect)
			{
				await bleService.Disconnect();
				await busyPageService.Hide();
				return false;
			}

			Stream deviceModelStream = compatibilityResolver.GetDeviceModelStream();
			// The progress callback updates the busy subtitle for each load stage without awaiting
			// it.
			LoadError loadError = await deviceModelService.LoadModel(deviceModelStream, device, (loadProgress) =>
			{
				busyPageService.SetSubtitle(GetMessageFor(loadProgress));
			});

			if (loadError != LoadError.NoError)
			{
				await bleService.Disconnect();
				await busyPageService.Hide();

				await ShowConnectionErrorPopup(GetMessageFor(loadError));

				return false;
			}

			// Connection handlers are attached only after a successful load, so losing the link
			// during connect or load runs none of the teardown handlers.
			bleService.ConnectionLost += OnConnectionLost;
			bleService.Disconnected += OnDisconnected;

			await Online();

			await busyPageService.Hide(false);

			if (!IsUpdating)
			{
				await navigationService.Online();
			}

			return true;
		}

		public async Task DisconnectAndUnloadModel()
		{
			await busyPageService.SetSubtitle(translations.dialog_disconnect.Value).SetAnimationType(BusyPageAnimationType.BusyIndicator).Show();

			await InternalDisconnectAndUnloadModel();

			await busyPageService.Hide(false);

			if (!IsUpdating)
			{
				await navigationService.Offline();
			}
		}

		/// <summary>
		/// Returns an awaitable Task rather than implementing IDisposable; it tears down a live
		/// connection before detaching the OTA handlers.
		/// </summary>
		public async Task Dispose()
		{
			if (IsOnline)
			{
				await InternalDisconnectAndUnloadModel();
			}

			otaFwUpdateService.OtaUpdateStarted -= OnOtaUpdateStarted;
			otaFwUpdateService.OtaUpdateCompleted -= OnOtaUpdateCompleted;
		}

		private async Task InternalDisconnectAndUnloadModel()
		{
			// Handlers are detached before the deliberate disconnect, so if it raises
			// Disconnected, OnDisconnected does not start a second teardown.
			bleService.ConnectionLost -= OnConnectionLost;
			bleService.Disconnected -= OnDisconnected;

			await bleService.Disconnect();
			// Offline runs before the model is unloaded, so popups, session and menu are cleared
			// while the model is still loaded.
			await Offline();

			await deviceModelService.UnloadModel();
		}

		private async Task Online()
		{
			// IsOnline is set before the awaited loads, so a second call made while they run
			// returns here instead of loading twice.
			if (IsOnline)
			{
				return;
			};

			IsOnline = true;

			// The session loads before the menu, and listeners hear OnlineStateChanged(true) only
			// after both finish.
			await sessionService.Load();

			await menuService.Load();
			OnlineStateChanged?.Invoke(true);
		}

		private async Task Offline()
		{
			if (!IsOnline)
			{
				return;
			}

			IsOnline = false;

			// Any open popup is closed first, so no dialog from the device session stays up after
			// going offline.
			await popupService.TryClosePopup();

			sessionService.Clear();

			menuService.Clear();
			OnlineStateChanged?.Invoke(false);
		}

		private void OnConnectionLost(object sender, EventArgs e)
		{
			// The warning is shown on the event's thread, while the teardown and navigation are
			// queued to the main thread and run later.
			notificationService.ShowNotification(translations.notification_connection_lost.Value, NotificationLevel.Warning, 3000);

			MainThreadInvokerHelper.BeginInvokeOnMainThread(async () =>
			{
				await InternalDisconnectAndUnloadModel();

				if (!IsUpdating)
				{
					await navigationService.Offline();
				}
			});
		}

		private void OnDisconnected(object sender, EventArgs e)
		{
			notificationService.ShowNotification(translations.notification_disconnected.Value, NotificationLevel.Warning, 3000);

			MainThreadInvokerHelper.BeginInvokeOnMainThread(async () =>
			{
				await InternalDisconnectAndUnloadModel();

				if (!IsUpdating)
				{
					await navigationService.Offline();
				}
			});
		}

		private void OnOtaUpdateStarted(object sender, EventArgs e)
		{
			IsUpdating = true;
		}

		private void OnOtaUpdateCompleted(object sender, EventArgs e)
		{
			MainThread.BeginInvokeOnMainThread(async () =>
			{
				// Online returns at once if the connection survived the update, and reloads
				// session and menu only if the device went offline meanwhile. IsUpdating clears
				// afterwards, so handlers that run in between still skip navigation.
				await Online();
				IsUpdating = false;
			});
		}

		/// <summary>
		/// Shows a single-button error dialog after a half-second delay and returns the popup
		/// result, which ConnectAndLoadModel ignores.
		/// </summary>
		private async Task<PopupResult> ShowConnectionErrorPopup(string message)
		{
			var viewModel = new PopupViewModel
			{
				DialogTitle = translations.alert_could_not_connect_title.Value,
				DialogDescription = message,
				PositiveButtonText = translations.alert_cancel_text.Value
			};

			await Task.Delay(500);
			var popupResult = await popupService.ShowPopup(viewModel);

			return popupResult;
		}

		/// <summary>
		/// When continueAnyway is false, the positive button text is empty and the cancel button
		/// reads OK; ConnectAndLoadModel continues only on PopupResult.Yes.
		/// </summary>
		private async Task<PopupResult> ShowCompatibilityPopup(string message, bool continueAnyway)
		{
			var viewModel = new PopupViewModel
			{
				DialogTitle = translations.device_not_supported_title.Value,
				DialogDescription = message,
				PositiveButtonText = continueAnyway ? translations.continue_anyway.Value : string.Empty,
				CancelButtonText = continueAnyway ? translations.action_cancel.Value : translations.action_positive_ok.Value,
			};

			await Task.Delay(500);
			var popupResult = await popupService.ShowPopup(viewModel);

			return popupResult;
		}

		private string GetMessageFor(ConnectionError connectionError)
		{
			return connectionError switch
			{
				ConnectionError.BluetoothOff => translations.notification_connection_bt_off_err.Value,
				ConnectionError.AuthenticationFailed => translations.notification_connection_auth_err.Value,
				ConnectionError.ConnectionFailed => translations.alert_could_not_connect.Value,
				_ => String.Empty,
			};
		}

		private string GetMessageFor(CompatibilityError compatibilityError)
		{
			return compatibilityError switch
			{
				CompatibilityError.OfficialyNotSupported => translations.device_not_officially_supported.Value,
				CompatibilityError.Incompatible => translations.device_not_supported.Value,
				_ => string.Empty,
			};
		}

		/// <summary>
		/// Called from the load progress callback; a stage with no case sets the subtitle to an
		/// empty string.
		/// </summary>
		private string GetMessageFor(LoadProgress loadProgress)
		{
			return loadProgress switch
			{
				LoadProgress.DeserializingModel => translations.connection_busy_load_model.Value,
				LoadProgress.ReadingCriticalParameters => translations.connection_busy_read_params.Value,
				LoadProgress.InitializingServices => translations.connection_busy_init_services.Value,
				_ => String.Empty,
			};
		}

		/// <summary>
		/// All three load failures share the generic could-not-connect message, and NoError or any
		/// other value gives an empty string.
		/// </summary>
		private string GetMessageFor(LoadError loadError)
		{
			return loadError switch
			{
				LoadError.DeserializationFailed => translations.alert_could_not_connect.Value,
				LoadError.CriticalParametersReadFailed => translations.alert_could_not_connect.Value,
				LoadError.ServicesInitializationFailed => translations.alert_could_not_connect.Value,
				_ => string.Empty,
			};
		}
	}
}
