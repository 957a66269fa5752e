/*
 * Drives the side drawer menu. It swaps between the offline and the online menu as the BLE
 * connection changes. While online, it registers itself for device status and access-role updates
 * and reads the device name, image and current role. Most values are written to backing fields,
 * and notifications for them are raised only while the drawer is presented; opening the drawer
 * re-raises the cached values. appOnlineFlag is checked again after each await so that a
 * disconnect during loading stops the online path. OnExit must be called to detach the connection
 * handler that the constructor attaches.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Utils;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using HMI.Runtime.Xamarin.Services.Connection;
using MIRETO.Pages;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.ViewModels.Base;
using MIRETO.ViewModels.Menu;
using NE107.Lib.Utils;
using NE107.Service.Contract;
using NE107.Service.Contract.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using DeviceIdentificationService.Contract.ServiceModel;

namespace MIRETO.ViewModel
{
    internal class MainMenuPageViewModel : BasePageViewModel, INE107StatusObserver, IWriteLockStatusObserver
    {
        /// <summary>
        /// Only localization is null-checked. The drawer starts with the offline menu and with
        /// "updating" placeholder texts for status and role, which stay until the first data
        /// arrives.
        /// </summary>
        public MainMenuPageViewModel(LocalizationService localization, IDeviceConnectionService connectionService)
        {
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
            this.connectionService = connectionService;

            connectionService.BleConnectionChanged += OnBleConnectionChanged;

            MenuItems = DependencyService.Resolve<MenuService>().GetOfflineMenu();
            deviceStatus = localization.Texts.drawer_menu_namur_status_updating.Value;
            accessRoleValue = localization.Texts.drawer_menu_access_role_updating.Value;
        }

        internal void OnMainServiceLoaded()
        {
            // Replaces the toolbar menu item's action so that tapping it pops the current page off
            // the navigation stack.
            ToolbarConfig.MenuItem.ItemAction = new Command(async arg =>
            {
                var ns = DependencyService.Resolve<INavigationService>();
                await ns.PopAsync();
            });
        }

        private readonly LocalizationService localization;
        private readonly IDeviceConnectionService connectionService;
        private bool appOnlineFlag;
        private string connectedDeviceValue;
        private string deviceStatus;
        private string accessRoleValue;
        private bool isReadOnlyMode;
        private ImageSource deviceImage;
        private bool isModelLoaded;
        private Command itemTapped;

        public bool IsPresented
        {
            get => isPresented;
            set
            {
                // Returning early on an unchanged value keeps repeated sets from re-raising every
                // notification below.
                if (value == isPresented)
                {
                    return;
                }

                isPresented = value;

                RaisePropertyChanged(nameof(IsPresented));

                // Reload menu with each presentation
                if (value)
                {
                    // AccessRoleValue is written through its field while the drawer is closed, so
                    // raising it here brings the bound text up to date on each opening.
                    RaisePropertyChanged(nameof(MenuItems));
                    RaisePropertyChanged(nameof(AccessRoleValue));
                    // Starts the read-only check without awaiting it; ConfigureAwait on the
                    // returned task does not wait for it, so the setter returns at once.
                    UpdateReadOnlyMode().ConfigureAwait(false);
                }

                // appStatusChanged starts true, so the first opening always raises these. Later
                // they are raised only after an online/offline flip.
                if (value && appStatusChanged)
                {
                    appStatusChanged = false;
                    RaisePropertyChanged(nameof(IsModelLoaded));
                    RaisePropertyChanged(nameof(DeviceImage));
                    RaisePropertyChanged(nameof(ConnectedDeviceValue));
                }
            }
        }
        bool isPresented;

        internal void OnExit()
        {
            connectionService.BleConnectionChanged -= OnBleConnectionChanged;
        }

        /// <summary>
        /// Any other connection state is ignored. Both Disconnected and StarboardDisconnected count
        /// as going offline.
        /// </summary>
        private async void OnBleConnectionChanged(object sender, BleConnectionChangedEventArgs args)
        {
            switch (args.BleConnectionState)
            {
                case BleConnectionState.Connected:
                    await OnAppStatusChanged(true);
                    break;
                case BleConnectionState.Disconnected:
                case BleConnectionState.StarboardDisconnected:
                    await OnAppStatusChanged(false);
                    break;
            }
        }

        private async Task OnAppStatusChanged(bool isOnline)
        {
            // Repeated Connected or Disconnected events do not reload the menu or re-register the
            // observers.
            if (appOnlineFlag == isOnline)
                return;

            appStatusChanged = true;
            appOnlineFlag = isOnline;

            if (appOnlineFlag)
            {
                var onlineMenu = await DependencyService.Resolve<MenuService>().GetOnlineMenu();
                // A disconnect may arrive while the online menu loads. The offline branch will
                // then have set the offline menu, and returning here keeps it from being
                // overwritten.
                if (!appOnlineFlag)
                    return;
                MenuItems = onlineMenu;
                EnableStatusUpdates(true);
                EnableAccessRoleUpdates(true);
                await UpdateDeviceInfo();
                await UpdateAccessRole();
                // Same check as above: the model stays marked as not loaded if the connection
                // dropped during the device-info and role reads.
                if (appOnlineFlag)
                    IsModelLoaded = true;
            }
            else
            {
                MenuItems = DependencyService.Resolve<MenuService>().GetOfflineMenu();
                IsModelLoaded = false;
            }
        }

        private async Task UpdateDeviceInfo()
        {
            // The service handle is disposed by the using block. A null service leaves the
            // previous image and name in place.
            using (DependencyService.Resolve<IServiceManager>().Get<IDeviceInfo>(out var deviceInfoService))
            {
                if (deviceInfoService != null)
                {
                    var meta = await deviceInfoService.ReadMetaInfo();
                    //Snapshot meta image stream
                    var imgStream = meta?.Image;
                    // The factory lambda returns the stream captured once above, so a later read
                    // of meta cannot change what the image loads.
                    deviceImage = ImageSource.FromStream(() => imgStream);
                    connectedDeviceValue = meta?.Name;
                }
            }

            // Notifications are raised on the main thread, and only when the drawer is open;
            // otherwise the IsPresented setter raises them on the next opening.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                if (!IsPresented)
                    return;
                RaisePropertyChanged(nameof(DeviceImage));
                RaisePropertyChanged(nameof(ConnectedDeviceValue));
            });
        }

        private void EnableAccessRoleUpdates(bool enable)
        {
            try
            {
                // A missing service, whether it comes back null or throws
                // ServiceNotFoundException, is silently skipped, and the role text keeps its
                // placeholder.
                using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var accessLevelSrv))
                {
                    if (accessLevelSrv != null)
                    {
                        if (enable)
                        {
                            accessLevelSrv.RegisterObserver(this);
                        }
                        else
                        {
                            accessLevelSrv.RemoveObserver(this);
                        }
                    }
                }
            }
            catch (ServiceNotFoundException)
            {
                /* nothing */
            }
        }

        private async Task UpdateAccessRole()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var accessLevelSrv))
            {
                if (accessLevelSrv != null)
                {
                    (var roleResult, var role) = await accessLevelSrv.GetCurrentAccessRoleInfo().ConfigureAwait(false);
                    // Only an OK status updates the role; any other status leaves AccessRoleValue
                    // with its previous text.
                    if (roleResult.Status == OperationStatus.OK)
                    {
                        await AccessRoleChanged(role);
                    }
                }
            }
        }

        /// <summary>
        /// Also reached from UpdateAccessRole, whose ConfigureAwait(false) may resume off the UI
        /// thread, so the UI updates below are marshalled to the main thread.
        /// </summary>
        public async Task AccessRoleChanged(IAccessRoleInfo role)
        {
            accessRoleValue = role.Name;

            IEnumerable<BaseMenuItem> items;
            // The menu is rebuilt for the current online state whenever the role changes.
            if (appOnlineFlag)
                items = await DependencyService.Resolve<MenuService>().GetOnlineMenu();
            else
                items = DependencyService.Resolve<MenuService>().GetOfflineMenu();

            Device.BeginInvokeOnMainThread(() =>
            {
                if (IsPresented)
                    RaisePropertyChanged(nameof(AccessRoleValue));
                MenuItems = items;
            });
        }

        private void EnableStatusUpdates(bool enable)
        {
            try
            {
                using (DependencyService.Resolve<IServiceManager>().Get<INE107StatusService>(out var statusSrv))
                {
                    if (statusSrv != null)
                    {
                        if (enable)
                        {
                            statusSrv.RegisterObserver(this);
                        }
                        else if (statusSrv != null)
                        {
                            statusSrv.RemoveObserver(this);
                        }
                    }
                }
            }
            catch (ServiceNotFoundException)
            {
                /* nothing */
            }
        }

        public void OnStatusAvailable(IStatusData statusData)
        {
            var topCategory = statusData.GetTopLevelCategory();
            // When there is no top-level category, the mask falls back to 1UL and the label falls
            // back to the localized "ok" text.
            var ne107Status = topCategory?.Mask ?? 1UL;

            namurIcon = StatusIconFromCategoryMask(ne107Status);
            deviceStatus = topCategory == null ? localization.Texts.drawer_menu_namur_status_ok.Value : topCategory.Label.Value;

            // The icon and text fields are already updated. Notification waits for the drawer to
            // be presented, and the IsPresented setter does not re-raise these two.
            Device.BeginInvokeOnMainThread(() =>
            {
                if (!IsPresented)
                    return;
                RaisePropertyChanged(nameof(NamurIcon));
                RaisePropertyChanged(nameof(DeviceStatus));
            });
        }


        /// <summary>
        /// A failed read is only logged; the icon and status text keep their last values.
        /// </summary>
        public void OnReadFailed()
        {
            Logger.Warn($"Failed to read NE107 status");
        }

        public string AllDevicesText => localization.Texts.drawer_menu_all_devices.Value;
        public string ConnectedDeviceText => localization.Texts.drawer_menu_connected_device.Value;
        public string DeviceStatusText => localization.Texts.drawer_menu_device_status.Value;
        public string AccessRoleText => localization.Texts.drawer_menu_access_role.Value;

        public string ConnectedDeviceValue
        {
            get => connectedDeviceValue;
            set
            {
                SetProperty(ref connectedDeviceValue, value);
            }
        }

        public ImageSource NamurIcon
        {
            get => namurIcon;
            set
            {
                SetProperty(ref namurIcon, value);
            }
        }

        public string DeviceStatus
        {
            get => deviceStatus;
            set
            {
                SetProperty(ref deviceStatus, value);
            }
        }

        public string AccessRoleValue
        {
            get => accessRoleValue;
            set
            {
                SetProperty(ref accessRoleValue, value);
            }
        }

        public bool IsReadOnlyMode
        {
            get => isReadOnlyMode;
            set
            {
                SetProperty(ref isReadOnlyMode, value);
            }
        }

        public string ReadOnlyModeText => localization.Texts.drawer_menu_read_only_mode.Value;

        /// <summary>
        /// Called only from the IsPresented setter. Offline it always reports false; online it asks
        /// the BLE device-info service. If that service is null, the previous value is kept.
        /// </summary>
        private async Task UpdateReadOnlyMode()
        {
            if (appOnlineFlag)
            {
                using (DependencyService.Resolve<IServiceManager>().Get<IBleDeviceInfo>(out var bleDeviceInfo))
                {
                    if (bleDeviceInfo != null)
                    {
                        IsReadOnlyMode = await bleDeviceInfo.InBluetoothReadOnlyMode(false);
                    }
                }
            }
            else
            {
                IsReadOnlyMode = false;
            }
        }

        public ImageSource DeviceImage
        {
            get => deviceImage;
            set
            {
                SetProperty(ref deviceImage, value);
            }
        }

        public bool IsModelLoaded
        {
            get => isModelLoaded;
            set
            {
                SetProperty(ref isModelLoaded, value);
            }
        }

        public IEnumerable<BaseMenuItem> MenuItems
        {
            get => crtMenu;
            set
            {
                SetProperty(ref crtMenu, value);
            }
        }

        /// <summary>
        /// A new Command is built on each get. Closing the drawer is queued on the main thread,
        /// while navigation to the main page starts at once.
        /// </summary>
        public ICommand DeviceInfoTapped => new Command(() =>
        {
            Device.BeginInvokeOnMainThread(() => { IsPresented = false; });
            var ns = DependencyService.Resolve<INavigationService>();
            ns.GoToMainPage();
        });

        /// <summary>
        /// The command is created once and cached. canTap disables it while a menu item opens, so a
        /// second tap during that navigation is rejected through the CanExecute predicate.
        /// </summary>
        public ICommand ItemTapped => itemTapped ?? (itemTapped = new Command<BaseMenuItem>(async mi =>
                           {
                               canTap = false;
                               itemTapped.ChangeCanExecute();
                               // The drawer is closed and awaited before navigation starts.
                               await Device.InvokeOnMainThreadAsync(() => IsPresented = false);
                               var ns = DependencyService.Resolve<INavigationService>();
                               await ns.OpenDeviceMenuItem(mi, takeFullWindow: true);
                               canTap = true;
                               itemTapped.ChangeCanExecute();
                           },
                           item => canTap));

        /// <summary>
        /// Like DeviceInfoTapped, but it returns to the root page.
        /// </summary>
        public ICommand BackPressedCommand => new Command(() =>
                                    {
                                        Device.BeginInvokeOnMainThread(() => { IsPresented = false; });
                                        var ns = DependencyService.Resolve<INavigationService>();
                                        ns.GoToRootPage();
                                    });

        /// <summary>
        /// Starts true so that the first drawer opening raises the device fields.
        /// </summary>
        private bool appStatusChanged = true;
        /// <summary>
        /// Shows the synchronizing animation until the first NE107 status arrives.
        /// </summary>
        private ImageSource namurIcon = ImageSource.FromResource("MIRETO.Resources.synchronizing_animation.gif");

        /// <summary>
        /// The base handler gets the first chance. After that, an open drawer consumes the press by
        /// closing. Returning false leaves the press to the caller.
        /// </summary>
        internal override async Task<bool> HandleBackPress()
        {
            if (await base.HandleBackPress())
            {
                return true;
            }

            if (IsPresented)
            {
                IsPresented = false;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the low 8 bits of the mask are used (for example, 0x105 becomes 0x05). Any value
        /// that matches no listed case gets the ok icon, and the resource assembly is loaded on
        /// each call.
        /// </summary>
        public static SvgImageSource StatusIconFromCategoryMask(ulong mask)
        {
            switch ((NE107DeviceStatus)(byte)mask)
            {
                case NE107DeviceStatus.InfoMsg:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_info.svg", Assembly.Load("HMI.Controls.Xamarin"));
                case NE107DeviceStatus.MaintenanceRequired:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_maintenance.svg", Assembly.Load("HMI.Controls.Xamarin"));
                case NE107DeviceStatus.FunctionCheck:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_function_check.svg", Assembly.Load("HMI.Controls.Xamarin"));
                case NE107DeviceStatus.OutOfSpec:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_out_of_spec.svg", Assembly.Load("HMI.Controls.Xamarin"));
                case NE107DeviceStatus.CriticalFailure:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_failure.svg", Assembly.Load("HMI.Controls.Xamarin"));
                default:
                    return SvgImageSource.FromResource("HMI.Controls.Xamarin.Images.namur_ok.svg", Assembly.Load("HMI.Controls.Xamarin"));
            }
        }

        /// <summary>
        /// Starts empty; the constructor then replaces it with the offline menu.
        /// </summary>
        private IEnumerable<BaseMenuItem> crtMenu = Enumerable.Empty<BaseMenuItem>();
        private bool canTap = true;

    }
}
