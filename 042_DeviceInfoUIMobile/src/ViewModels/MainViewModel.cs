/*
 * Drives the device overview screen. It shows the device image and name, the NAMUR status icon and
 * text, the access role, the last login, an optional quick-action link, and up to four live
 * measurement tiles. ViewAppearing rebuilds all of this from the session and from services. It
 * resets the tap guards and then turns on the on-demand event subscriptions. While those
 * subscriptions are active, measurement and status events update the same state. ViewDissapearing
 * reverses this: it unsubscribes first, then deactivates the measurements and empties the tile
 * list. The tap commands navigate to other plugins or to the login-history page.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using DeviceInfo.Plugin.Mobile.Contract;
using DeviceInfo.UI.Mobile.Internationalization;
using DeviceInfo.UI.Mobile.Views;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Controls.Popup;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Events.NE107;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.PluginNavigation;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesService.Contract.ServiceModel;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using Prism.Events;
using Command = Microsoft.Maui.Controls.Command;

namespace DeviceInfo.UI.Mobile.ViewModels;

internal class MainViewModel(MobilePlugin plugin, IContext context) : MobileViewModel<DeviceInfoUIMobileTexts>(plugin, context.TextResourceManager.DeviceInfoUIMobileTexts())
{
	/// <summary>
	/// Caps how many tiles ViewAppearing adds, however many IDs the contract lists.
	/// </summary>
	private const int NumberOfMeasurementsDisplayed = 4;

	private readonly ISessionService                     sessionService = IoCContainerExtensions.Resolve<ISessionService>(context.IoCContainer);
	private readonly HMI.Core.INavigation                menuNavigation = context.Navigation;
	private readonly DeviceStatusIconResolver            deviceStatusIconResolver = IoCContainerExtensions.Resolve<DeviceStatusIconResolver>(context.IoCContainer);
	/// <summary>
	/// This field and the two quick-action fields below are null when the HMI contract is not an
	/// IDeviceInfoContract.
	/// </summary>
	private readonly string[]?                           measurementsIDs = (context.HmiContract as IDeviceInfoContract)?.MeasurementsIDs;

	private readonly TextResources.ITextResource?        quickActionPluginName = (context.HmiContract as IDeviceInfoContract)?.QuickActionPluginName;
	private readonly PluginNavigationID?                 quickActionPluginID = (context.HmiContract as IDeviceInfoContract)?.QuickActionPluginID;
	private readonly QualityStatusViewModelFactory qualityStatusViewModelFactory = new(IoCContainerExtensions.Resolve<IResourceResolverService>(context.IoCContainer));

	private ObservableCollection<MeasurementViewModel> measurements = [];
	private ImageSource                                devImage = null!;
	private string                                     devName = "";
	private bool canTapQuickAction;
	private string? accessRole;
	private bool canTapAccessRole;
	private ImageSource                                namurIcon = null!;
	private string                                     deviceStatus = null!;
	private bool canTapLoginHistory = true;
	private bool                                       isLoginHistorySupported;
	private string                                     lastLogin = null!;

	/// <summary>
	/// This handler is active only between OnDemandSubscribe in ViewAppearing and
	/// OnDemandUnsubscribe in ViewDissapearing. A sample updates its tile only if a tile with that
	/// Id exists; samples for IDs not shown are ignored.
	/// </summary>
	[EventSubscription(typeof(MeasurementsAvailableEvent), ThreadOption = ThreadOption.UIThread, OnDemandSubscription = true)]
	public void OnMeasurementsAvailable(MeasurementsAvailablePayload eventPayload)
	{
		foreach (MeasurementData measurement in eventPayload.MeasurementsData)
		{
			MeasurementViewModel? vm = Measurements.FirstOrDefault(m => m.Id == measurement.Id);
			vm?.Update(measurement);
		}
	}

	[EventSubscription(typeof(NE107StatusAvailableEvent), ThreadOption = ThreadOption.UIThread, OnDemandSubscription = true)]
	public void OnDeviceStatusChanged(NE107StatusInformation statusInformation)
	{
		RefreshDeviceStatus(statusInformation.Info);
	}

	public ObservableCollection<MeasurementViewModel> Measurements
	{
		get => measurements;
		set
		{
			measurements = value;
			RaisePropertyChanged();
		}
	}

	public ImageSource DeviceImage
	{
		get => devImage;
		set => SetProperty(ref devImage, value);
	}

	/// <summary>
	/// Both the label and the target ID must be present; either one alone hides the quick action.
	/// </summary>
	public bool         HasQuickAction      => quickActionPluginName is not null && quickActionPluginID is not null;
	public string       QuickAction         => quickActionPluginName?.Value ?? string.Empty;
	
	public string       QuickActionLabel    => Texts.LblQuickAction.Value;

	/// <summary>
	/// A new Command is built on each read of this property.
	/// </summary>
	public ICommand QuickActionTapped =>new Command(() =>
		{
			using (Plugin.ServiceManager.Get(out IPluginNavigationService navigationService))
			{
				navigationService.NavigateTo(menuNavigation, quickActionPluginID!);
			}
		},
		() =>
		{
			// The check also clears the flag, so the first evaluation that passes returns true and
			// later ones return false until ViewAppearing sets canTapQuickAction again.
			if (canTapQuickAction && quickActionPluginID is not null)
			{
				canTapQuickAction = false;
				return true;
			}

			return false;
		});

	public string DeviceName
	{
		get => devName;
		set => SetProperty(ref devName, value);
	}

	public string DeviceNameLabel => Texts.LblDeviceName.Value;

	public string? AccessRole
	{
		get => accessRole;
		set => SetProperty(ref accessRole, value);
	}

	public string AccessRoleLabel => Texts.LblAccessRole.Value;

	/// <summary>
	/// Unlike the other subscriptions, this one is not marshalled to the UI thread. AccessRole is
	/// also seeded directly from the session in ViewAppearing.
	/// </summary>
	[EventSubscription(typeof(AccessRoleReadEvent), OnDemandSubscription = true)]
	public void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
	{
		AccessRole = accessRoleInfo.Name.Value;
	}

	public ICommand AccessRoleTapped => new Command(() =>
		{
			using (Plugin.ServiceManager.Get(out IPluginNavigationService navigationService))
			{
				navigationService.NavigateTo(menuNavigation, HMI.Core.PluginID.WriteLock);
			}
		},
		() =>
		{
			// As with the quick action, a passing check consumes the flag until the next
			// ViewAppearing.
			if (canTapAccessRole)
			{
				canTapAccessRole = false;
				return true;
			}

			return false;
		});

	public ImageSource NamurIcon
	{
		get => namurIcon;
		set => SetProperty(ref namurIcon, value);
	}

	public string DeviceStatus
	{
		get => deviceStatus;
		set
		{
			deviceStatus = value;
			RaisePropertyChanged();
		}
	}

	public string DeviceStatusLabel => Texts.LblDeviceStatus.Value;

	private void RefreshDeviceStatus(StatusInfo statusInfo)
	{
		// Only the first raised category is used. An empty result falls back to the Information
		// icon and the "device OK" text.
		Category? category = statusInfo.GetRaisedCategories(true).FirstOrDefault();
		if (category is null)
		{
			NamurIcon = deviceStatusIconResolver.StatusIconFromCategoryMask(NE107.Lib.Utils.NE107DeviceStatus.Information, true);
			DeviceStatus = Texts.NamurTextDeviceOk.Value;
			return;
		}

		// The double cast keeps only the low eight bits of the mask before it becomes an
		// NE107DeviceStatus. For example, a mask of 0x104 becomes 0x04.
		NamurIcon = deviceStatusIconResolver.StatusIconFromCategoryMask((NE107.Lib.Utils.NE107DeviceStatus)(int)(byte)category.Mask, true);
		DeviceStatus = category.Label.Value;
	}

	public bool IsLoginHistorySupported
	{
		get => isLoginHistorySupported;
		set => SetProperty(ref isLoginHistorySupported, value);
	}

	public string LastLogin
	{
		get => lastLogin;
		set => SetProperty(ref lastLogin, value);
	}

	public string LastLoginLabel => Texts.LblLastLogin.Value;

	/// <summary>
	/// The flag blocks repeat taps while the navigation is awaited and is set back once that await
	/// completes.
	/// </summary>
	public ICommand LoginHistoryTapped => new Command(async () =>
	{
		canTapLoginHistory = false;
		LoginHistoryViewModel vm = new(Plugin, Texts);
		await Plugin.NavigateToAsync(new LoginHistoryView(vm));
		canTapLoginHistory = true;
	}, () => canTapLoginHistory);

	private bool canExecuteMeasurementPlugin = true;

	/// <summary>
	/// After one tap, later taps are ignored until ViewAppearing resets
	/// canExecuteMeasurementPlugin. The tile's Id, Name, Min, Max and Unit are passed to the
	/// Measurements plugin in the message.
	/// </summary>
	public ICommand MeasurementTapped => new Command<MeasurementViewModel>(measurement =>
	{
		if (!canExecuteMeasurementPlugin)
		{
			return;
		}
		
		using (Plugin.ServiceManager.Get(out IPluginNavigationService plugin))
		{
			canExecuteMeasurementPlugin = false;
			MeasurementValuesMessage message = new()
			{
				MeasurementId = measurement.Id,
				Name = measurement.Name,
				Min = measurement.Min,
				Max = measurement.Max,
				Unit = measurement.Unit
			};
			plugin.NavigateTo(menuNavigation, HMI.Core.PluginID.Measurements, message);
		}
	});

	/// <summary>
	/// The order matters. The state is reset and rebuilt first, and events are subscribed last, so
	/// incoming samples find the new tiles.
	/// </summary>
	public override async Task ViewAppearing(bool refresh)
	{
		Measurements.Clear();

		RefreshDeviceStatus(sessionService.StatusData);
		
		AccessRole = sessionService.AccessRoleInfo.Name.Value;
		// Re-arms the one-shot tap guards each time the view appears.
		canTapAccessRole = true;
		canTapQuickAction = true;
		canExecuteMeasurementPlugin = true;

		using (Plugin.ServiceManager.Get(out IDeviceIdentificationService deviceIdentification))
		{
			DeviceImage = ImageSource.FromStream(() => Plugin.SessionService.SessionDeviceInfo.Image);
			DeviceName = Plugin.SessionService.SessionDeviceInfo.Name;
		}

		// The login history is read only when the BLE service reports support for it. On a failed
		// read, LastLogin keeps its previous value.
		await Plugin.ServiceManager.TryExecuteOnService<IBleLoginHistoryService>(async bleInfo =>
		{
			IsLoginHistorySupported = bleInfo.IsLoginHistorySupported;
			if (!IsLoginHistorySupported)
			{
				return;
			}

			(bool success, IEnumerable<LoginHistoryItem> loginHistoryItems) = await bleInfo.GetLoginHistory();

			if (success)
			{
				// The second newest successful timestamp is shown. For successful logins at 10:00,
				// 09:00 and 08:00, the descending order gives 09:00 at index 1. With fewer than
				// two successful logins, the NoLogins text is shown.
				IOrderedEnumerable<DateTime> lastValidLogin = loginHistoryItems.Where(item => item.IsSuccessful).Select(item => item.Timestamp).OrderByDescending(d => d);
				if (lastValidLogin.Count() >= 2)
				{
					DateTime success2ndLastLogin = lastValidLogin.ElementAt(1);
					LastLogin = $"{success2ndLastLogin.ToShortDateString()} | {success2ndLastLogin:HH:mm}";
				}
				else
				{
					LastLogin = Texts.NoLogins.Value;
				}
			}
		});

		// Activates the measurements before reading AllMeasurements.
		await Plugin.ServiceManager.TryExecuteOnService<IMeasurementValuesService>(async measurementsService =>
		{
			await measurementsService.ActivateMeasurements(Plugin.PluginId, measurementsIDs!, true);

			// Tiles follow the contract's ID order and skip IDs that are unknown or not visible.
			// For IDs a, b, c, d, e where b is invisible, the tiles are a, c, d and e.
			foreach (string measurementId in measurementsIDs!)
			{
				if (Measurements.Count >= NumberOfMeasurementsDisplayed)
				{
					break;
				}

				MeasurementData? data = measurementsService.AllMeasurements.FirstOrDefault(m => m.Id == measurementId);
				if (data is not null && data.IsVisible)
				{
					MeasurementViewModel measurement = new(data, qualityStatusViewModelFactory);
					Measurements.Add(measurement);
				}
			}
		});
		
		// Turns on the OnDemandSubscription handlers only now that the tiles exist.
		eventManager.OnDemandSubscribe();
	}

	public override async Task ViewDissapearing()
	{
		// Unsubscribes first so no sample arrives while the measurements are deactivated and the
		// tiles are removed.
		eventManager.OnDemandUnsubscribe();
		await Plugin.ServiceManager.TryExecuteOnService<IMeasurementValuesService>(async measurementsService =>
		{
			await measurementsService.DeactivateMeasurements(Plugin.PluginId, measurementsIDs!, true);
		});

		Measurements.Clear();

		await base.ViewDissapearing();
	}

	public string MinLabel => Texts.TextMin.Value;
	public string MaxLabel => Texts.TextMax.Value;
}
