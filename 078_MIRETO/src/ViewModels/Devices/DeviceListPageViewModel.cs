/*
 * Drives the device list page: it runs Bluetooth scans through the resolved IBleService, exposes
 * the discovered devices as a filtered and sorted list, and opens the connect or disconnect popup
 * for a tapped device. During a scan, each progress step updates the toolbar bar and calls
 * RefreshDeviceList, which raises FilteredDeviceList so the view reads it again.
 * FilteredDeviceList is rebuilt on every read from the service's current devices, the lowercase
 * search text and the chosen sort, so no copy of the devices is kept here. The flags
 * canExecuteRescan and canExecuteConnect gate the scan and connect commands while work is running,
 * and connection events from IDeviceConnectionService re-enable connecting.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar.Items;
using HMI.Controls.Xamarin.Services;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.UI.Pages.Devices;
using MIRETO.ViewModels.Base;
using LorroVex.Application.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static HMI.Controls.Xamarin.Controls.Popup.ViewModels.PopupViewModel;
using Communication.Extensions;
using FFImageLoading.Svg.Forms;
using HMI.Core.Services;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Runtime.Xamarin.Services.Connection;
using System.Threading.Tasks;
using System.Collections;

namespace MIRETO.ViewModels.Devices
{
    internal sealed class DeviceListPageViewModel : BasePageViewModel
    {
        private ToolbarItemViewModel scanToolbarItem;
        private ToolbarItemViewModel orderToolbarItem;

        private readonly LocalizationService localization;
        private readonly IDeviceConnectionService connectionService;
        private readonly MainService mainService;

        /// <summary>
        /// Created once and reused, unlike the other commands, so ChangeCanExecute reaches the same
        /// instance that was handed to the toolbar search button.
        /// </summary>
        private Command searchCommand;
        /// <summary>
        /// Task of the current or last scan. The search text handler acts only once it has
        /// completed, and CancelScanning awaits it after stopping the service.
        /// </summary>
        private Task<ScanResult> scanTask;

        private bool isRefreshing;

        /// <summary>
        /// Gates ScanCommand and RescanCommand. Going through the CanExecuteRescan property also
        /// notifies the toolbar and view; writing the field alone raises nothing.
        /// </summary>
        private bool canExecuteRescan = true;
        /// <summary>
        /// Read under sync at the start of RefreshDeviceList, which returns early while it is
        /// false. It is false only inside the locked main-thread block of that method.
        /// </summary>
        private bool canRefresh = true;
        private bool canExecuteConnect = true;
        private bool noDevicesFound;

        /// <summary>
        /// Lock object that guards canRefresh.
        /// </summary>
        private object sync = new object();
        private string searchText = string.Empty;
        private string noDevicesFoundText;
        private string noDevicesTextDesc;
        /// <summary>
        /// Sort applied by FilteredDeviceList. It starts as signal strength and only the sort popup
        /// changes it.
        /// </summary>
        private SortBy currentSortMethod = SortBy.SignalStrength;

        /// <summary>
        /// Subscribes to connection changes, so each reported state refreshes the list and
        /// re-enables ConnectCommand. SetupToolbar runs last because it needs localization and
        /// builds the toolbar items that later code relies on.
        /// </summary>
        public DeviceListPageViewModel(LocalizationService localization, IDeviceConnectionService connectionService, MainService mainService)
        {
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            this.connectionService = connectionService ?? throw new ArgumentNullException(nameof(connectionService));
            this.mainService = mainService;

            connectionService.BleConnectionChanged += OnBleConnectionChanged;

            ToolbarConfig.TitleText = localization.Texts.title_MainPage.Value;
            NoDevicesText = localization.Texts.label_no_devices.Value;
            NoDevicesTextDesc = localization.Texts.label_no_devices_desc.Value;

            SetupToolbar();
        }

        /// <summary>
        /// Raises FilteredDeviceList first, so the view shows devices that were already discovered.
        /// It then rescans only if the service says a scan is required, stopping and awaiting a
        /// running scan before starting the new one.
        /// </summary>
        public async Task OnViewAppearing()
        {
            RaisePropertyChanged(nameof(FilteredDeviceList));

            var bleService = DependencyService.Resolve<IBleService>();

            if (bleService.IsScanRequired)
            {
                if (bleService.IsScanning)
                {
                    await CancelScanning();
                }
                await Scan();
            }
        }

        /// <summary>
        /// Stopping is started on a thread-pool task and not awaited, so the page can go away
        /// without waiting for the scan to end.
        /// </summary>
        public void OnViewDissapearing()
        {
            var bleService = DependencyService.Resolve<IBleService>();
            Task.Run(async () => await bleService.StopScanning());
        }

        /// <summary>
        /// Both the root-page check and the silent refresh scan run on the main thread. Nothing
        /// happens while another page is on top.
        /// </summary>
        private void OnAppOffline()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                var navigationService = DependencyService.Resolve<INavigationService>();

                if (navigationService?.IsOnRootPage == true)
                    await Refresh();
            });
        }

        /// <summary>
        /// Progress starts at zero and its animation length is the service's scan window. The sort,
        /// search and scan buttons are added in that order.
        /// </summary>
        private void SetupToolbar()
        {
            ToolbarConfig.ProgressValue = 0.0;
            ToolbarConfig.ProgressAnimationLength = DependencyService.Resolve<IBleService>().ScanWindowLength;

            orderToolbarItem = ToolbarConfig.AddButton(OrderCommand, SvgImageSource.FromResource("MIRETO.Resources.Icons.order.svg"));
            ToolbarConfig.AddSearchButton(SearchCommand,
                                          newText =>
                                          {
                                              // The handler ignores the new text. Once a scan has
                                              // finished, it clears the filter, recomputes the
                                              // empty state from the discovered devices and
                                              // notifies the list. Before any scan, or while one
                                              // is still running, it does nothing.
                                              if (scanTask != null && scanTask.IsCompleted)
                                              {
                                                  searchText = string.Empty;
                                                  IsNoDeviceFound =
                                                      !(DependencyService.Resolve<IBleService>()?.DiscoveredDevices.Any() ?? false);

                                                  RaisePropertyChanged(nameof(FilteredDeviceList));
                                                  RaisePropertyChanged(nameof(IsNoDeviceFound));
                                              }
                                          },
                                          localization.Texts.toolbar_search_devices_placeholder.Value,
                                          null,
                                          localization.Texts.subToolbar_search_cancel.Value);
            scanToolbarItem = ToolbarConfig.AddButton(ScanCommand, SvgImageSource.FromResource("MIRETO.Resources.Icons.toolbar_refresh.svg"));
        }

        /// <summary>
        /// A new Command is built on each read, and its CanExecute is re-queried through
        /// orderToolbarItem.ItemAction, the instance the toolbar holds. Sorting and searching are
        /// allowed only when at least one device is discovered.
        /// </summary>
        private Command OrderCommand => new Command(async () => await ShowSortPopup(),
                                                    () => CanExecuteSortAndSearch);
        private Command ScanCommand => new Command(async () => await Scan(), () => CanExecuteRescan);
        /// <summary>
        /// Lowercases the typed text so FilterDevice can compare it with lowercased device fields;
        /// for example, typing ABC matches the serial x-abc-1. The argument must be non-null,
        /// because ToString is called on it.
        /// </summary>
        private Command SearchCommand => searchCommand ??= new Command(newText =>
                                                                       {
                                                                           searchText = newText.ToString().ToLower();
                                                                           RaisePropertyChanged(nameof(FilteredDeviceList));
                                                                           UpdateSubToolbarText();
                                                                       },
                                                                       arg => CanExecuteSortAndSearch);

        /// <summary>
        /// Shows the match count only while the search bar is expanded. The count comes from
        /// FilteredDeviceList, which is rebuilt for it.
        /// </summary>
        private void UpdateSubToolbarText()
        {
            if (ToolbarConfig.SearchItem.IsExpanded)
                ToolbarConfig.SearchItem.SubToolbarText = string.Format(localization.Texts.subToolbar_search_text.Value, FilteredDeviceList.Count());
        }

        /// <summary>
        /// Setting the flag re-queries the scan button and search command and raises RescanCommand
        /// and IsRefreshPossible, so pull-to-refresh and the toolbar follow it. scanToolbarItem
        /// must already exist, so this may only be set after SetupToolbar.
        /// </summary>
        private bool CanExecuteRescan
        {
            get => canExecuteRescan;
            set
            {
                canExecuteRescan = value;
                scanToolbarItem.ItemAction.ChangeCanExecute();
                SearchCommand.ChangeCanExecute();
                RaisePropertyChanged(nameof(RescanCommand));
                RaisePropertyChanged(nameof(IsRefreshPossible));
            }
        }

        /// <summary>
        /// Called from scan callbacks that may run off the UI thread. The UI work is therefore
        /// marshalled to the main thread and awaited.
        /// </summary>
        private async Task RefreshDeviceList()
        {
            lock (sync)
            {
                if (!canRefresh)
                    return;
            }

            await Device.InvokeOnMainThreadAsync(() =>
            {
                lock (sync)
                {
                    canRefresh = false;
                    // Re-querying sort and search here lets them switch on as soon as the first
                    // device appears, because CanExecuteSortAndSearch depends on the device count.
                    orderToolbarItem.ItemAction.ChangeCanExecute();
                    SearchCommand.ChangeCanExecute();
                    UpdateSubToolbarText();

                    RaisePropertyChanged(nameof(FilteredDeviceList));

                    canRefresh = true;
                }
            });
        }

        /// <summary>
        /// silent suppresses the two Bluetooth warnings but not the permission error. With
        /// Bluetooth off, Scan only shows the empty state with the Bluetooth-off description and
        /// leaves rescan enabled.
        /// </summary>
        private async Task Scan(bool silent = false)
        {
            var bleService = DependencyService.Resolve<IBleService>();

            if (!await bleService.IsBluetoothOn())
            {
                IsNoDeviceFound = true; // no devices in the list
                NoDevicesTextDesc = localization.Texts.label_no_devices_desc_bt_off.Value;
                return;
            }

            // Rescan stays disabled for the whole scan and is re-enabled at the end for every
            // result, including results without a case below.
            CanExecuteRescan = false;
            IsNoDeviceFound = false;
            NoDevicesTextDesc = localization.Texts.label_no_devices_desc.Value;

            // The first callback receives progress as a percentage and also refreshes the list.
            // The second callback only refreshes it.
            scanTask = bleService.ScanDevices(
                async scanProgress =>
                {
                    OnScanProgress(scanProgress);
                    await RefreshDeviceList();
                },
                async () => await RefreshDeviceList()
            );

            var scanResult = await scanTask;

            var notificationService = DependencyService.Resolve<INotificationService>();

            bool refresh = false;
            // A permission failure or any unlisted result leaves refresh false, so the list and
            // empty state keep their last values.
            switch (scanResult)
            {
                case ScanResult.RuntimePermissionsNotGranted:
                    notificationService.ShowNotification(localization.Texts.notification_permissions_not_granted.Value, NotificationLevel.Error);
                    break;

                case ScanResult.BluetoothUntriggered:
                    if (!silent)
                        notificationService.ShowNotification(localization.Texts.notification_no_bluetooth.Value, NotificationLevel.Warning);
                    refresh = true;
                    break;

                case ScanResult.ScanSignalLost:
                    if (!silent)
                        notificationService.ShowNotification(localization.Texts.notification_restart_bluetooth.Value, NotificationLevel.Warning);
                    refresh = true;
                    break;
                
                case ScanResult.Successful:
                    refresh = true;
                    break;
            }

            if (refresh)
            {
                await RefreshDeviceList();
                // Recomputes the empty state after the final refresh; for example, zero devices
                // sets IsNoDeviceFound to true, and a service that does not resolve also yields
                // true.
                IsNoDeviceFound = !bleService?.DiscoveredDevices.Any() ?? true;
            }

            // Resets the progress bar on the main thread before rescan is re-enabled.
            await Device.InvokeOnMainThreadAsync(() => ToolbarConfig.ProgressValue = 0.0);

            CanExecuteRescan = true;
        }

        /// <summary>
        /// Stops the service and then awaits the pending scanTask, so the scan has ended before the
        /// empty state and progress bar are reset. It writes canExecuteRescan directly, then
        /// re-queries the search button and raises RescanCommand itself.
        /// </summary>
        private async Task CancelScanning()
        {
            var bleService = DependencyService.Resolve<IBleService>();
            if (bleService != null)
            {
                await bleService.StopScanning();
                if (scanTask != null)
                {
                    await scanTask;
                }
                canExecuteRescan = true;
                IsNoDeviceFound = !DependencyService.Resolve<IBleService>().DiscoveredDevices.Any();
                ToolbarConfig.SearchItem.ItemAction.ChangeCanExecute();

                await Device.InvokeOnMainThreadAsync(() => ToolbarConfig.ProgressValue = 0.0);
                RaisePropertyChanged(nameof(RescanCommand));
            }
        }

        /// <summary>
        /// Converts a percentage to the 0–1 range the toolbar uses; for example, 45 becomes 0.45,
        /// and zero or negative input gives 0. The update is posted from a background task and not
        /// awaited, so the scan callback does not wait for the UI.
        /// </summary>
        private void OnScanProgress(double progressPercent)
        {
            Task.Run(async () =>
            {
                double progress = progressPercent > 0 ? progressPercent / 100.0 : 0.0;
                await Device.InvokeOnMainThreadAsync(() => ToolbarConfig.ProgressValue = progress);
            });
        }

        public async Task Refresh()
        {
            await Scan(true);
        }

        /// <summary>
        /// A new Command is built on each read, which is why changes to CanExecuteRescan raise
        /// RescanCommand. IsRefreshing stays true for the whole scan, so the refresh indicator
        /// remains visible until it ends.
        /// </summary>
        public System.Windows.Input.ICommand RescanCommand => new Command(
            async () =>
            {
                IsRefreshing = true;
                await Scan();
                IsRefreshing = false;
            },
            () => CanExecuteRescan);

        public bool IsRefreshing
        {
            get => isRefreshing;
            set => SetProperty(ref isRefreshing, value);
        }

        public bool IsRefreshPossible => CanExecuteRescan;

        /// <summary>
        /// Stores the entered password on the device object before connecting, so
        /// mainService.Connect finds it there. Rescan is blocked for the duration of the attempt.
        /// </summary>
        private async Task ConnectDevice(IKBleDevice device, string password)
        {
            canExecuteRescan = false;
            device.BlePassword = password;
            await mainService.Connect(device);
            canExecuteRescan = true;
        }

        /// <summary>
        /// Connected and the four listed states all refresh the list and re-enable ConnectCommand.
        /// Every other state is ignored.
        /// </summary>
        private void OnBleConnectionChanged(object sender, BleConnectionChangedEventArgs args)
        {
            switch (args.BleConnectionState)
            {
                case BleConnectionState.Connected:
                    RaisePropertyChanged(nameof(FilteredDeviceList));
                    canExecuteConnect = true;
                    ConnectCommand.ChangeCanExecute();
                    break;
                case BleConnectionState.Authenticated:
                case BleConnectionState.AuthenticationFailed:
                case BleConnectionState.DeviceThought:
                case BleConnectionState.DeviceIdentified:
                    RaisePropertyChanged(nameof(FilteredDeviceList));
                    canExecuteConnect = true;
                    ConnectCommand.ChangeCanExecute();
                    break;
                default:
                    break;
            }
        }

        public async Task DisconnectDevice()
        {
            await mainService.Disconnect();
            RaisePropertyChanged(nameof(FilteredDeviceList));
        }

        /// <summary>
        /// Blocks further taps, looks up a stored password by serial number to prefill the dialog,
        /// and opens the popup. The popup is in Disconnection mode when the device is already
        /// connected and in Connection mode otherwise. Only a positive result acts, and
        /// canExecuteConnect is restored at the end whatever the outcome.
        /// </summary>
        public Command ConnectCommand => new Command(
            async arg =>
            {
                var deviceVMI = arg as DeviceViewModelItem;
                // A tap with any other argument is logged and ignored, before the command is
                // disabled.
                if (deviceVMI == null)
                {
                    Logger.Error("Error: tapped item is not DeviceViewModelItem.");
                    return;
                }

                canExecuteConnect = false;
                ConnectCommand.ChangeCanExecute();

                var comSrv = DependencyService.Resolve<IBleService>();
                string autofillPassword = "";
                var passwordManager = DependencyService.Resolve<IPasswordManager>();

                var (hasPassword, password) = await passwordManager.GetPassword(deviceVMI.SerialNumber);
                if (hasPassword)
                    autofillPassword = password;

                var vm = new DeviceConnectionViewModel(localization, deviceVMI.Name, deviceVMI.Tag, deviceVMI.SerialNumber,
                                                       comSrv.IsConnected(deviceVMI.Device) ? DeviceConnectionViewModel.Mode.Disconnection : DeviceConnectionViewModel.Mode.Connection, autofillPassword);
                var page = new DeviceConnectionPage(vm);
                var popupResult = await DependencyService.Resolve<IPopupService>().ShowAsPopup(page, content: vm);

                if (popupResult == PopupResult.Positive)
                {
                    // This is the mode chosen when the dialog was created, since only the view
                    // model can set it.
                    switch (vm.DialogMode)
                    {
                        case DeviceConnectionViewModel.Mode.Connection:
                            await ConnectDevice(deviceVMI.Device, vm.PasswordText);
                            break;
                        case DeviceConnectionViewModel.Mode.Disconnection:
                            await DisconnectDevice();
                            break;
                        default:
                            break;
                    }
                }

                canExecuteConnect = true;
                ConnectCommand.ChangeCanExecute();
            },
            arg => canExecuteConnect);

        /// <summary>
        /// Null devices are dropped and an empty search matches every device. Otherwise a device
        /// matches when its product name, serial number or tag contains the search text, ignoring
        /// case; null fields simply do not match.
        /// </summary>
        private bool FilterDevice(IKBleDevice device)
        {
            if (device == null)
                return false;

            if (searchText == string.Empty)
                return true;

            return
                (device.ProductName?.ToLower().Contains(searchText) == true)
                ||
                (device.SerialNumber?.ToLower().Contains(searchText) == true)
                ||
                (device.Tag?.ToLower().Contains(searchText) == true);
        }

        public IEnumerable<DeviceViewModelItem> FilteredDeviceList
        {
            get
            {
                // Takes the service's current devices, or an empty sequence if the service or its
                // list is null. They are filtered, wrapped in new DeviceViewModelItem objects,
                // ordered by the current sort function and materialized with ToList. Each read
                // creates new items, so per-row state such as IsSelected is recomputed every time.
                IEnumerable<DeviceViewModelItem> view = (SortOptionViewModelItem.GetSortFunc(currentSortMethod))
                    .Invoke((DependencyService
                        .Resolve<IBleService>()?
                        .DiscoveredDevices).EmptyIfNull().Where(FilterDevice).Select(device => new DeviceViewModelItem(device)));

                return view.EmptyIfNull().ToList();
            }
        }

        public bool IsNoDeviceFound
        {
            get => noDevicesFound;
            set
            {
                SetProperty(ref noDevicesFound, value);
                // When the empty state turns on, the list is raised too, so the view reads it
                // again alongside the message.
                if (noDevicesFound)
                    RaisePropertyChanged("FilteredDeviceList");
            }
        }

        public string NoDevicesText
        {
            get => noDevicesFoundText;
            set => SetProperty(ref noDevicesFoundText, value);
        }

        public string NoDevicesTextDesc
        {
            get => noDevicesTextDesc;
            set => SetProperty(ref noDevicesTextDesc, value);
        }

        /// <summary>
        /// True only when the service resolves and has at least one discovered device, counted
        /// afresh on every query.
        /// </summary>
        private bool CanExecuteSortAndSearch
        {
            get
            {
                var bleService = DependencyService.Resolve<IBleService>();
                if (bleService == null)
                    return false;

                var deviceCount = bleService.DiscoveredDevices.Count<IKBleDevice>();
                return deviceCount > 0;
            }
        }

        private async Task ShowSortPopup()
        {
            // Checks the entry matching the current sort before showing the picker, so the popup
            // opens on the active choice. Only a positive result changes the sort and refreshes
            // the list.
            foreach (var item in SortOptionViewModelItem.AvailableItems)
                item.IsChecked = item.Key == currentSortMethod;

            var vm = new PickerViewModel<SortOptionViewModelItem>(SortOptionViewModelItem.AvailableItems)
            {
                DialogTitle = localization.Texts.sort_popup_title.Value,
                PositiveButtonText = localization.Texts.action_positive_ok.Value,
                NegativeButtonText = localization.Texts.action_cancel.Value,
                CloseOnSelection = false,
                IsMultiSelect = false
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowPickerPopup(vm);

            if (result.Result == PopupResult.Positive)
            {
                currentSortMethod = result.Data.SelectedItem.Key;
                RaisePropertyChanged(nameof(FilteredDeviceList));
            }
        }

        /// <summary>
        /// Returns the base result; the page adds no back handling of its own.
        /// </summary>
        internal override async Task<bool> HandleBackPress()
        {
            if (await base.HandleBackPress())
                return true;

            return false;
        }
    }
}
