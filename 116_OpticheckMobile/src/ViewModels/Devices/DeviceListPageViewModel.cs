/*
 * Backs a page that lists Bluetooth LE devices reported by the BLE service, keeping only supported
 * devices that match a lowercase search string, wrapping each in a basic or extended view model
 * and ordering them by the selected sort option. A scan clears the list, then hands
 * UpdateDiscoveredDevices and a progress callback to the BLE service so the list and the toolbar
 * progress bar follow the scan, and rebuilds the list once more when it ends. Connecting and
 * disconnecting each go through a confirmation popup before calling the main service, and the list
 * is rebuilt afterwards. The CanExecute flags gate the commands and notify them only when a flag
 * changes. The demo mode flag is mirrored into app settings and the toolbar demo bar, and toggling
 * it stops any running scan before rescanning.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Services;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using LorroVex.Application.Interfaces;
using Microsoft.Maui.Controls;
using NE107.Service.API;
using OpticheckMobile.Internationalization;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages.Devices;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.Views;
using NE107.Lib.Payload.Components;
using Communication.Extensions;

namespace OpticheckMobile.ViewModels.Devices;

internal sealed class DeviceListPageViewModel : BasePageViewModel
{
    private readonly MainService mainService;
    private readonly IBleService bleService;
    private readonly IExtendedDeviceMetaInfo extendedDeviceMetaInfo;
    private readonly ISessionService sessionService;
    private readonly IPasswordManager passwordManager;
    private readonly IPopupService popupService;
    private readonly INotificationService notificationService;
    private readonly AppSettingsService appSettingsService;

    private readonly OpticheckMobileTexts texts;

    private string searchText = string.Empty;
    private bool noDevicesFound;
    private string noDevicesText;
    private string noDevicesDescriptionText;
    /// <summary>
    /// Signal strength is the default order; only an accepted sort picker changes it, and the
    /// choice carries over across scans and searches.
    /// </summary>
    private SortBy sortBy = SortBy.SignalStrength;
    private bool isScanning;
    /// <summary>
    /// Starts false, so Search and Sort stay disabled until a list refresh sees at least one
    /// discovered device.
    /// </summary>
    private bool canExecuteSearchAndSort;
    private bool isDemoModeEnabled;

    /// <summary>
    /// Always replaced with a new sequence rather than changed in place, so SetProperty sees a new
    /// reference and raises the change.
    /// </summary>
    private IEnumerable<BasicDeviceViewModel> discoveredDevices = [];

    // Commands
    private IRelayCommand<object> sortCommand;
    private IRelayCommand<string> searchCommand;
    private IRelayCommand scanCommand;
    private IRelayCommand<BasicDeviceViewModel> connectOrDisconnectCommand;
    private IRelayCommand toggleDemoMode;
    private bool canExecuteScan = true;

    public DeviceListPageViewModel(
        MainService mainService,
        IBleService bleService,
        IExtendedDeviceMetaInfo extendedDeviceMetaInfo,
        ISessionService sessionService,
        IPasswordManager passwordManager,
        IPopupService popupService,
        INotificationService notificationService,
        IAppSettingsService appSettingsService,
        LocalizationService localizationService)
    {
        this.mainService = mainService ?? throw new ArgumentNullException(nameof(mainService));
        this.bleService = bleService ?? throw new ArgumentNullException(nameof(bleService));
        this.extendedDeviceMetaInfo = extendedDeviceMetaInfo ?? throw new ArgumentNullException(nameof(extendedDeviceMetaInfo));
        this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        // The cast needs the concrete AppSettingsService; any other implementation, not only null,
        // throws ArgumentNullException here.
        this.appSettingsService = appSettingsService as AppSettingsService ?? throw new ArgumentNullException(nameof(appSettingsService));
        this.passwordManager = passwordManager ?? throw new ArgumentNullException(nameof(passwordManager));
        this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
        this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
        // Throws when either the localization service or its Texts is null.
        this.texts = localizationService?.Texts ?? throw new ArgumentNullException("Texts");

        this.noDevicesText = texts.label_no_devices.Value;
        this.noDevicesDescriptionText = texts.label_no_devices_desc.Value;

        // Must run after the fields are set, because it reads the BLE scan window length and
        // builds the commands it places on the toolbar.
        SetupToolbar();
    }

    public bool NoDeviceFound
    {
        get => noDevicesFound;
        set => SetProperty(ref noDevicesFound, value);
    }

    public string NoDevicesText
    {
        get => noDevicesText;
        set => SetProperty(ref noDevicesText, value);
    }

    public string NoDevicesDescriptionText
    {
        get => noDevicesDescriptionText;
        set => SetProperty(ref noDevicesDescriptionText, value);
    }

    public IEnumerable<BasicDeviceViewModel> DiscoveredDevices
    {
        get => discoveredDevices;
        set => SetProperty(ref discoveredDevices, value);
    }

    public bool IsScanning
    {
        get => isScanning;
        set => SetProperty(ref isScanning, value);
    }

    public bool CanExecuteScan
    {
        get => canExecuteScan;
        set
        {
            // SetProperty returns true only on a real change, so the command re-queries CanExecute
            // only then.
            if (SetProperty(ref canExecuteScan, value))
                ScanCommand.NotifyCanExecuteChanged();
        }
    }

    public bool CanExecuteSearchAndSort
    {
        get => canExecuteSearchAndSort;
        set
        {
            if (SetProperty(ref canExecuteSearchAndSort, value))
            {
                SearchCommand.NotifyCanExecuteChanged();
                SortCommand.NotifyCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// Read/write property that determines if the device list should be stubbed or shows actual bluetooth devices.
    /// </summary>
    public bool IsDemoModeEnabled
    {
        get => isDemoModeEnabled;
        set
        {
            // Settings and the demo bar are touched only when the value changes, so loading the
            // stored value in OnViewAppearing writes nothing back when it already matches.
            if (SetProperty(ref isDemoModeEnabled, value))
            {
                appSettingsService.IsDemoModeEnabled = value;
                ToolbarConfig.DemoBar.IsVisible = value;
            }
        }
    }

    /// <summary>
    /// Created lazily once and then reused, which matters because SetupToolbar hands this instance
    /// to the toolbar and NotifyCanExecuteChanged must reach that same instance.
    /// </summary>
    public IRelayCommand<object> SortCommand =>
        sortCommand ??= new AsyncRelayCommand<object>(
            async (_) => await Sort(),
            (_) => CanExecuteSearchAndSort);

    public IRelayCommand<string> SearchCommand =>
        searchCommand ??= new RelayCommand<string>(Search, (_) => CanExecuteSearchAndSort);

    public IRelayCommand ScanCommand =>
        scanCommand ??= new AsyncRelayCommand(
            Scan,
            () => CanExecuteScan);

    /// <summary>
    /// CanExecute is evaluated per device passed as the parameter, so each row can be enabled or
    /// disabled on its own.
    /// </summary>
    public IRelayCommand<BasicDeviceViewModel> ConnectOrDisconnectCommand =>
        connectOrDisconnectCommand ??= new AsyncRelayCommand<BasicDeviceViewModel>(
            ConnectOrDisconnect, CanExecuteConnectOrDisconnect);

    public IRelayCommand ToggleDemoModeCommand => toggleDemoMode ??= new AsyncRelayCommand(ToggleDemoMode);

    public async Task OnViewAppearing()
    {
        IsDemoModeEnabled = appSettingsService.IsDemoModeEnabled;

        // A scan refreshes the list itself; otherwise the list is rebuilt from the devices the BLE
        // service already holds.
        if (bleService.IsScanRequired)
        {
            await Scan();
        }
        else
        {
            UpdateDiscoveredDevices();
        }
    }

    public async Task OnViewDissapearing()
    {
        await TryStopScanning();
    }

    internal override async Task<bool> HandleBackPress()
    {
        return await base.HandleBackPress();
    }

    /// <summary>
    /// Configures the toolbar according to the current state / business logic of the page.
    /// </summary>
    private void SetupToolbar()
    {
        ToolbarConfig.Title = texts.title_MainPage.Value;

        // Progress bar
        ToolbarConfig.ProgressValue = 0;
        // The progress animation spans the scan window, while OnProgressUpdate in Scan supplies
        // the values.
        ToolbarConfig.ProgressAnimationLength = bleService.ScanWindowLength;

        // Sort button
        ToolbarConfig.ConfigureSlot(
            ToolbarSlot.First,
            SortCommand,
            ToolbarItemType.Sort);

        // Search button >> bottom toolbar for search field
        ToolbarConfig.ConfigureSearchToolbarItem(
            ToolbarSlot.Second,
            SearchCommand,
            texts.toolbar_search_devices_placeholder.Value,
            (state) =>
            {
                // Opening or closing the search field shows or hides the info bar and resets the
                // filter, so the full list returns whenever search is toggled.
                ToolbarConfig.InfoBar.IsVisible = state;
                Search(string.Empty);
            });

        ToolbarConfig.InfoBar.CommandText = texts.subToolbar_search_cancel.Value;
        ToolbarConfig.InfoBar.Command = new Command((_) =>
        {
            // Cancel only empties the search text of the current toolbar context.
            ToolbarConfig.CurrentContext.SearchText = string.Empty;
        });

        // Scan devices button
        ToolbarConfig.ConfigureSlot(
            ToolbarSlot.Third,
            ScanCommand,
            ToolbarItemType.Refresh);
    }

    private async Task Sort()
    {
        // Marks only the option matching the current sort key, so the picker opens with the active
        // order checked.
        foreach (var item in SortOptionViewModelItem.AvailableItems)
            item.IsChecked = (item.Key == sortBy);

        var popupViewModel = new PickerViewModel<SortOptionViewModelItem>(SortOptionViewModelItem.AvailableItems)
        {
            DialogTitle = texts.sort_popup_title.Value,
            PositiveButtonText = texts.action_positive_ok.Value,
            CancelButtonText = texts.action_cancel.Value,
            CloseOnSelection = false,
            IsMultiSelect = false,
        };

        var response = await (DependencyService.Resolve<IPopupService>()).ShowPickerPopup(popupViewModel);

        // Only a Yes result applies the choice; cancelling keeps the previous order and the list
        // untouched.
        if(response.Result == PopupResult.Yes)
        {
            sortBy = response.Data.SelectedItem.Key;
            UpdateDiscoveredDevices();
        }
    }

    private void Search(string text)
    {
        // Lowercasing here and in FilterDevice makes matching case-insensitive, e.g. "Ab" matches
        // serial "XAB1". Null input gives a null searchText, which FilterDevice treats as no
        // filter.
        searchText = text?.ToLower();
        UpdateDiscoveredDevices();
    }

    private void UpdateDiscoveredDevices()
    {
        // The filter and projection run lazily and only execute when ToList materialises them
        // below.
        var filteredItems = bleService.DiscoveredDevices
            .Where(FilterDevice)
            .Select(CreateDevice)
            .EmptyIfNull();

        // Materialising to a list keeps later Count and Any calls from filtering the BLE service's
        // devices again.
        DiscoveredDevices = SortOptionViewModelItem.GetSortFunc(sortBy)(filteredItems)
            .EmptyIfNull()
            .ToList();

        // Both flags look at all discovered devices, not the filtered list: with 3 devices and a
        // search matching none, the shown list is empty yet NoDeviceFound stays false and search
        // and sort stay enabled.
        NoDeviceFound = !bleService.DiscoveredDevices.Any();
        CanExecuteSearchAndSort = bleService.DiscoveredDevices.Any();

        // The info bar shows the size of the filtered list, not the total discovered.
        ToolbarConfig.InfoBar.Text = String.Format(texts.subToolbar_search_text.Value, DiscoveredDevices.Count());
    }

    private void ClearDiscoveredDevices()
    {
        DiscoveredDevices = [];
    }

    private bool FilterDevice(IKBleDevice device)
    {
        // Unsupported devices are dropped even when the search text is empty.
        if (!mainService.IsDeviceSupported(device))
            return false;

        if (string.IsNullOrEmpty(searchText))
            return true;

        // Null fields become empty strings so Contains cannot throw; an empty field never matches
        // a non-empty search.
        var deviceName = device.ProductName?.ToLower() ?? string.Empty;
        var serialNumber = device.SerialNumber?.ToLower() ?? string.Empty;
        var tag = device.Tag?.ToLower() ?? string.Empty;

        return deviceName.Contains(searchText)
            || serialNumber.Contains(searchText)
            || tag.Contains(searchText);
    }

    private BasicDeviceViewModel CreateDevice(IKBleDevice device)
    {
        // Falls back to a basic view model when extended meta info is unsupported overall or not
        // enabled for this device.
        if (!extendedDeviceMetaInfo.IsSupported || !extendedDeviceMetaInfo.IsEnabled(device.DeviceMetaInfo))
        {
            return new BasicDeviceViewModel(device);
        }

        var status = extendedDeviceMetaInfo.GetDeviceStatus(device.DeviceMetaInfo);
        var level = extendedDeviceMetaInfo.GetLevel(device.DeviceMetaInfo);

        // For the connected device, the status comes from the first raised category in the
        // session's status data; when none is raised, the meta info status is kept.
        if (device.IsConnected)
        {
            var category = sessionService.StatusData.GetRaisedCategories(true).FirstOrDefault();
            status = category?.Mask ?? status;
        }

        return new ExtendedDeviceViewModel(device) { DeviceStatus = status, Level = level };
    }

    private async Task ConnectOrDisconnect(BasicDeviceViewModel device)
    {
        // Bluetooth is checked before every action; when it is off, no popup opens, an error
        // notification shows for 3000 and the empty-list description switches to the Bluetooth-off
        // text.
        var isBluetoothOn = await bleService.IsBluetoothOn;
        if (isBluetoothOn)
        {
            if (device.IsConnected)
            {
                await Disconnect(device);
            }
            else
            {
                await Connect(device);
            }
        }
        else
        {
            notificationService.ShowNotification(
                texts.notification_no_bluetooth.Value, NotificationLevel.Error, 3000);
            NoDevicesDescriptionText = texts.label_no_devices_desc_bt_off.Value;
        }
        // Runs on every path, so connection flags and statuses in the list refresh after the popup
        // closes.
        UpdateDiscoveredDevices();
    }

    private bool CanExecuteConnectOrDisconnect(BasicDeviceViewModel device)
    {
        // Connecting is blocked while any device in the currently shown list is connected;
        // disconnecting is always allowed.
        if (!device.IsConnected)
        {
            // when connecting, no other device may be connected
            return !DiscoveredDevices.Any(d => d.IsConnected);
        }
        return true;
    }

    private async Task Scan()
    {
        // The flags are set before the list is cleared so the scan button is disabled for the
        // whole scan; both are restored after the final refresh.
        IsScanning = true;
        CanExecuteScan = false;
        ClearDiscoveredDevices();

        // UpdateDiscoveredDevices is handed over as a callback, so the list can be rebuilt while
        // the scan runs.
        var result = await bleService.Scan(UpdateDiscoveredDevices, OnProgressUpdate);

        // The progress bar is reset whatever the scan result.
        ToolbarConfig.ProgressValue = 0;
        // Each outcome sets the description text, so a Bluetooth-off text left by an earlier
        // failure is replaced by the generic text on any other result.
        switch (result)
        {
            case ScanError.PermissionNotGranted:
                notificationService.ShowNotification(
                    texts.notification_permissions_not_granted.Value, NotificationLevel.Warning, 3000);
                NoDevicesDescriptionText = texts.label_no_devices_desc.Value;
                break;
            case ScanError.BluetoothOff:
                notificationService.ShowNotification(
                    texts.notification_no_bluetooth.Value, NotificationLevel.Error, 3000);
                NoDevicesDescriptionText = texts.label_no_devices_desc_bt_off.Value;
                break;
            case ScanError.ScanFailed:
                notificationService.ShowNotification(
                    texts.notification_restart_bluetooth.Value,
                    NotificationLevel.Warning,
                    3000);
                NoDevicesDescriptionText = texts.label_no_devices_desc.Value;
                break;
            case ScanError.NoError:
            default:
                NoDevicesDescriptionText = texts.label_no_devices_desc.Value;
                break;
        }

        UpdateDiscoveredDevices();
        CanExecuteScan = true;
        IsScanning = false;

        void OnProgressUpdate(double scanProgress)
        {
            // Scan progress is divided by 100, so a reported 50 shows as 0.5 on the toolbar.
            ToolbarConfig.ProgressValue = scanProgress / 100f;
        }
    }

    private async Task TryStopScanning()
    {
        // Stops only when the service reports an active scan, so calling this while idle does
        // nothing.
        if(bleService.IsScanning)
        {
            await bleService.StopScanning();
        }
    }

    private async Task Connect(BasicDeviceViewModel device)
    {
        // A stored password pre-fills the dialog; none gives an empty field.
        var (passwordState, password) = await passwordManager.GetPassword(device.SerialNumber);
        var viewModel = new DeviceConnectionViewModel(texts, DeviceConnectionViewModel.DialogMode.Connection, device.Name, device.Tag, device.SerialNumber, password ?? string.Empty);
        var popup = new DeviceConnectionPage(viewModel);

        var result = await popupService.ShowPopup(popup);

        if (result == PopupResult.Yes)
        {
            // The password the user confirmed in the dialog, possibly edited, is set on the device
            // before connecting.
            device.Device.BlePassword = viewModel.Password;
            await mainService.ConnectAndLoadModel(device.Device);
        }
    }

    private async Task Disconnect(BasicDeviceViewModel device)
    {
        var viewModel = new DeviceConnectionViewModel(texts, DeviceConnectionViewModel.DialogMode.Disconnection, device.Name, device.Tag, device.SerialNumber, string.Empty);
        var popup = new DeviceConnectionPage(viewModel);

        var result = await popupService.ShowPopup(popup);

        if (result == PopupResult.Yes)
        {
            // Disconnecting and the info notification both happen only when the user confirms.
            await mainService.DisconnectAndUnloadModel();
            notificationService.ShowNotification(
                texts.notification_disconnected.Value, NotificationLevel.Info, 3000);
        }
    }

    private async Task ToggleDemoMode()
    {
        // Any running scan is stopped before the mode switches, since the scan that follows lists
        // a different source of devices.
        await TryStopScanning();
        if (IsDemoModeEnabled)
        {
            // The setter writes the setting and hides the demo bar before the new scan starts.
            IsDemoModeEnabled = false;
            Scan();
        }
        else
        {
            var popupModel = new PopupViewModel()
            {
                DialogTitle = texts.EnableDemoMode.Value,
                PositiveButtonText = texts.action_positive.Value,
                CancelButtonText = texts.action_cancel.Value,
                PositiveButtonTextColor = HMI.Controls.Mobile.Utils.ResourceResolver.Color("redTextColor2")
            };

            var result = await popupService.ShowPopup(popupModel);
            // Demo mode is turned on and a scan started only on Yes; cancelling leaves it off and
            // does not rescan.
            if (result == PopupResult.Yes)
            {
                IsDemoModeEnabled = true;
                Scan();
            }
        }
    }
}
