/*
 * Backs the over-the-air firmware page. The constructor starts GetInfo, which reads the current
 * firmware and, for images older than 1.0.1, the Bluetooth access mode. It then reads the access
 * role and builds the update item whose command runs the update. During an update,
 * OtaUpdateStateChanged is subscribed to the service's state events to drive the busy page and the
 * final notification; afterwards it is unsubscribed and GetInfo runs again to refresh.
 * IsUIRestricted combines the read-only flag with the write-lock flag computed from the access
 * role. AccessRoleChanged and Unlock work on that role, and Dispose removes the observer
 * registration that GetCurrentAccessRole makes.
 */
#nullable enable

using HMI.Base;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth.OtaFwUpdate;
using MIRETO.Services;
using MIRETO.ViewModels.Base;
using MIRETO.ViewModels.Settings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Xamarin.Controls.Popups.DeviceOperationPopup.ViewModel;
using MIRETO.ViewModels.Ota;
using Xamarin.Forms;

namespace MIRETO.ViewModels
{
    /// <summary>
    /// Implements IWriteLockStatusObserver so the write-lock service can push role changes into
    /// AccessRoleChanged once GetCurrentAccessRole has registered this instance.
    /// </summary>
    internal class OtaUpdateViewModel : BasePageViewModel, IDisposable, IWriteLockStatusObserver
    {
        /// <summary>
        /// These constants and the static strings below are localization keys passed to
        /// GetResource, not display text.
        /// </summary>
        private const string InvalidPasswordMessage = "invalid_password";
        private const string PasswordPlaceholder = "password_placeholder";
        private const string LoginCancel = "action_cancel";
        private const string LoginOk = "action_positive_ok";
        private const string EnterPasswordForRole = "enter_password_for_role";

        private static readonly String TITLE_OTA = "title_ota";
        private static readonly String OTA_DESCRIPTION = "ota_description";
        private static readonly String OTA_BUILD = "ota_build";
        private static readonly String OTA_RESTORE_BTN = "ota_restore";
        private static readonly String OTA_NONE = "ota_none_version";
        private static readonly String OTA_RESTORE_VERSIONS = "ota_restore_version";
        private static readonly String OTA_UPDATE = "ota_update";
        private static readonly String OTA_UPDATE_VERSION = "ota_update_version";
        private static readonly string OTA_CURRENT_VERSION= "ota_current_version";
        private static readonly String OTA_SERVICE_TRANSFER_TEXT_ID = "ota_service_transfer_image";
        private static readonly String OTA_SERVICE_VALIDATE_TEXT_ID = "ota_service_validate";
        private static readonly String OTA_SERVICE_RESTART_TEXT_ID = "ota_service_restart";
        private static readonly String OTA_SERVICE_FIRMWARE_TEXT_ID = "ota_service_firmware_update";
        private static readonly String OTA_SERVICE_CHECK_UPDATE_TEXT_ID = "ota_service_check_update";
        private static readonly String OTA_NOTIF_UPDATE_OK = "ota_update_ok_notif";
        private static readonly String OTA_NOTIF_UPDATE_FAIL = "ota_update_fail_notif";
        private const string MessageCannotUnkock = "message_cannot_unlock";
        private const string AccessRoleChangedMessage = "access_role_changed";

        /// <summary>
        /// Gates the restore feature: with false, IsRestorePossible starts false and GetInfo
        /// returns before loading restore images.
        /// </summary>
        private bool isDebug = false;

        /// <summary>
        /// Both restriction flags start true, so the page is restricted until GetInfo has worked
        /// out the real access state.
        /// </summary>
        private bool isReadOnlyMode = true;
        private bool isWaaLocked = true;
        private bool isUpdatePossible = true;
        private bool isRestorePossible = true;
        private IAccessRoleInfo? currentAccessRole;

        private readonly LocalizationService localization;
        private readonly IOtaFwUpdateService otaService;

        private bool isListExpanded = false;

        private OtaItem? currentFirmware;
        private OtaItem? updatefirmware;
        private bool isUpdateAvailable;
        private IEnumerable<OtaItem>? restoreItems;

        public OtaUpdateViewModel(LocalizationService localization, IOtaFwUpdateService otaService)
        {
            this.localization = localization ?? throw new ArgumentNullException(nameof(localization) );
            this.otaService = otaService ?? throw new ArgumentNullException(nameof(otaService) );

            IsRestorePossible = isDebug;

            // Not awaited, so the constructor returns at once and the bound properties fill in
            // through change notifications as GetInfo progresses.
            GetInfo().ConfigureAwait(false);

            ToolbarConfig.TitleText = GetText(TITLE_OTA);
        }

        /// <summary>
        /// Asks the IBleDeviceInfo service whether the Bluetooth link is read-only. If the service
        /// can't be obtained, it logs an error and returns false, which treats the link as
        /// writable.
        /// </summary>
        private async Task<bool> IsBleInReadOnlyMode()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IBleDeviceInfo>(out var bleDeviceInfo))
            {
                if (bleDeviceInfo != null)
                {
                    return await bleDeviceInfo.InBluetoothReadOnlyMode();
                } 
                Logger.Error("MobilePlugin - Failed to determine Bluetooth access mode.");
                return false;
            }
        }
        
        /// <summary>
        /// Loads page state in a fixed order: firmware info, then read-only mode, then access role
        /// (which depends on read-only), then the update item, then restore items. Both the
        /// constructor and each update command call it.
        /// </summary>
        private async Task GetInfo ()
        {
            // If no current firmware info can be read, the page marks updates impossible and loads
            // nothing else; the read-only and lock flags keep their previous values, which are
            // true on first load.
            IsUpdatePossible = await ReadCurrentFirmwareInfo();

            if (!IsUpdatePossible) return;
            
            // Only images that compare below 1.0.1 query the device for read-only mode. For
            // example, 1.0.0 triggers the query and possibly the popup, while 1.0.1 or 1.2.0 set
            // read-only to false directly.
            var minVersionId = new ImgVersion { v1 = 1, v2 = 0, v3 = 1 };
            // CurrentFirmware is non-null here because ReadCurrentFirmwareInfo returned true.
            if (CurrentFirmware.FirmwareImage.Version < minVersionId)
            {
                IsReadOnlyMode = await IsBleInReadOnlyMode();
                
                if (IsReadOnlyMode)
                {
                    var readOnlyModeAlert = new PopupViewModel
                    {
                        DialogTitle = localization.Texts.BluetoothAccessLevel.Value,
                        DialogDescription = localization.Texts.SwitchAccessLevelToReadWrite.Value,
                        PositiveButtonText = localization.Texts.action_positive_ok.Value
                    };
                    await DependencyService.Resolve<IPopupService>().ShowPopup(readOnlyModeAlert);
                }
            }
            else
            {
                IsReadOnlyMode = false;
            }

            // Must come after IsReadOnlyMode is settled, because the CurrentAccessRole setter
            // reads IsReadOnlyMode to compute IsWaaLocked.
            CurrentAccessRole = await GetCurrentAccessRole();
            
            // A null result means no update. The item is still created, with a null image and no
            // button, so the page has an UpdateFirmware object to bind to.
            var updateFirmware = await otaService.GetUpdateFirmware();

            IsUpdateAvailable = updateFirmware != null;
            
            UpdateFirmware = new OtaItem
                             {
                                 FirmwareImage = updateFirmware,
                                 HasUpdateButton = IsUpdateAvailable,
                                 ButtonCommand = new Command(async () =>
                                                             {
                                                                 // Checked at click time, since a refresh may have
                                                                 // changed IsUpdateAvailable since the command was
                                                                 // built.
                                                                 if (IsUpdateAvailable)
                                                                 {
                                                                     // The handler is attached only for this update, so
                                                                     // state events reach the busy page only while this
                                                                     // page drives an update.
                                                                     otaService.OtaStateChanged += OtaUpdateStateChanged;
                                                                     try
                                                                     {
                                                                         await otaService.UpdateFirmware(updateFirmware);
                                                                     }
                                                                     catch (Exception e)
                                                                     {
                                                                         Logger.Error($"OtaUpdateViewModel - Firmware update failed: {e.Message}");
                                                                     }
                                                                     finally
                                                                     {
                                                                         // The handler is removed and the page refreshed
                                                                         // whether or not the update succeeds.
                                                                         otaService.OtaStateChanged -= OtaUpdateStateChanged;
                                                                     }
                                                                     // Re-reads everything and replaces UpdateFirmware,
                                                                     // so this command object is discarded after use.
                                                                     await GetInfo();
                                                                 }
                                                             })
                             };

            if (!isDebug) return;
            
            var restoreFirmwareImages = await otaService.GetRestoreFirmwareImages();

            // Select is deferred: the OtaItem objects are created whenever RestoreItems is
            // enumerated, and each enumeration creates fresh items and commands.
            RestoreItems = restoreFirmwareImages.Select(item => new OtaItem
                                                                {
                                                                    FirmwareImage = item,
                                                                    HasUpdateButton = true,
                                                                    ButtonCommand = new Command(async () =>
                                                                                                {
                                                                                                    otaService.OtaStateChanged +=
                                                                                                        OtaUpdateStateChanged;

                                                                                                    // Each restore item's command installs the image it
                                                                                                    // was built from, with the same subscribe, update,
                                                                                                    // unsubscribe and refresh sequence.
                                                                                                    await otaService.UpdateFirmware(item);

                                                                                                    otaService.OtaStateChanged -=
                                                                                                        OtaUpdateStateChanged;

                                                                                                    await GetInfo();
                                                                                                })
                                                                });

            // HasRestoreItems is computed from RestoreItems and has no setter, so its change must
            // be raised by hand.
            RaisePropertyChanged(nameof(HasRestoreItems));
        }

        private String GetText(String key) => localization.Texts.GetResource(key);

        /// <summary>
        /// Returns false without touching CurrentFirmware when the service has no info, so any
        /// earlier CurrentFirmware stays in place.
        /// </summary>
        private async Task<Boolean> ReadCurrentFirmwareInfo()
        {
            var info = await otaService.GetCurrentFirmwareInfo();
            if (info == null) return false;

            CurrentFirmware = new OtaItem
                              {
                                  FirmwareImage = info
                              };

            return true;
        }

        /// <summary>
        /// Maps update states to UI. CheckForUpdate opens the busy page with a progress display,
        /// the middle states only change its subtitle or progress value, and Failure and Success
        /// close it and show a notification.
        /// </summary>
        private async void OtaUpdateStateChanged(Object sender, OtaUpdateStateChangedArgs args)
        {
            var busyPageService = DependencyService.Resolve<IBusyPageService>();

            switch (args.State)
            {
                case OtaUpdateState.CheckForUpdate:
                    await busyPageService.SetTitle(GetText(OTA_SERVICE_FIRMWARE_TEXT_ID))
                                         .SetSubtitle(GetText(OTA_SERVICE_CHECK_UPDATE_TEXT_ID))
                                         .SetShowProgress()
                                         .Show();
                    break;
                case OtaUpdateState.WriteProgress:
                    busyPageService.SetSubtitle(GetText(OTA_SERVICE_TRANSFER_TEXT_ID))
                              .SetProgress(args.Progress);
                    break;
                case OtaUpdateState.Validate:
                    busyPageService.SetSubtitle(GetText(OTA_SERVICE_VALIDATE_TEXT_ID));
                    break;
                case OtaUpdateState.Restart:
                    busyPageService.SetSubtitle(GetText(OTA_SERVICE_RESTART_TEXT_ID));
                    break;
                case OtaUpdateState.Failure:
                    await busyPageService.Hide(false);

                    DependencyService.Resolve<INotificationService>()
                                     .ShowNotification(GetText(OTA_NOTIF_UPDATE_FAIL), NotificationLevel.Error, 3000);
                    break;
                case OtaUpdateState.Success:
                    await busyPageService.Hide(false);

                    DependencyService.Resolve<INotificationService>()
                                     .ShowNotification(GetText(OTA_NOTIF_UPDATE_OK), NotificationLevel.Info, 3000);
                    break;
            }
        }

        /// <summary>
        /// Registers this instance as a write-lock observer before reading the role, so later
        /// changes arrive through AccessRoleChanged. Returns null when the service is missing or
        /// the read does not succeed.
        /// </summary>
        private async Task<IAccessRoleInfo?> GetCurrentAccessRole()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var wlService))
            {
                if (wlService != null)
                {
                    wlService.RegisterObserver(this);
                    var (result,accessRole) = await wlService.GetCurrentAccessRoleInfo();
                    if(result.IsSuccess)
                    {
                        return accessRole;
                    }
                }
            }
            Logger.Error("SetupPageViewModel - Failed to read current access role info");
            return null;
        }

        /// <summary>
        /// Undoes the observer registration from GetCurrentAccessRole.
        /// </summary>
        public void Dispose()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockStatusService>(out var wlService))
            {
                if (wlService != null)
                {
                    wlService.RemoveObserver(this);
                }
            }
        }

        /// <summary>
        /// IsUIRestricted depends on this value, so its change is raised here too.
        /// </summary>
        public bool IsReadOnlyMode
        {
            get => isReadOnlyMode;
            set
            {
                SetProperty(ref isReadOnlyMode, value);
                RaisePropertyChanged(nameof(IsUIRestricted));
            }
        }

        public bool IsWaaLocked
        {
            get => isWaaLocked;
            set
            {
                SetProperty(ref isWaaLocked, value);
                RaisePropertyChanged(nameof(IsUIRestricted));
            }
        }

        /// <summary>
        /// True when either restriction holds; for example, read-only false with the write lock
        /// true still restricts the UI.
        /// </summary>
        public bool IsUIRestricted
        {
            get => IsReadOnlyMode || IsWaaLocked;
            set { }
        }

        public IAccessRoleInfo? CurrentAccessRole
        {
            get => currentAccessRole; set
            {
                currentAccessRole = value;
                // A null role, for example when GetCurrentAccessRole failed, is treated as locked.
                // In read-only mode the write lock is never reported,
                // because read-only already restricts the UI.
                IsWaaLocked = (currentAccessRole == null || currentAccessRole.Role < RequiredAccessLevel) && !IsReadOnlyMode;
            } 
        }
        /// <summary>
        /// Observer callback: shows the new role's name in a notification, then reassigns
        /// CurrentAccessRole so IsWaaLocked is recomputed.
        /// </summary>
        public Task AccessRoleChanged(IAccessRoleInfo role)
        {
            DependencyService.Resolve<INotificationService>()?
                .ShowNotificationAsync(string.Format(GetText(AccessRoleChangedMessage), role.Name), NotificationLevel.Info, 3000);
            CurrentAccessRole = role;
            return Task.CompletedTask;
        }
        /// <summary>
        /// Roles are compared with &lt;, so any role at or above this level clears the write lock.
        /// </summary>
        static readonly AccessRole RequiredAccessLevel = AccessRole.WERKSSERVICE;
        /// <summary>
        /// Builds a new Command on each read.
        /// </summary>
        public ICommand UnlockCommand => new Command(async () => await Unlock());

        /// <summary>
        /// Returns false when there is no write-lock service or no role info for
        /// RequiredAccessLevel. After a positive popup, it returns whether LogIn reported Success.
        /// </summary>
        public async Task<bool> Unlock()
        {
            var showLogout = false;
            
            using (DependencyService.Resolve<IServiceManager>().Get(out IWriteLockService? writeLock))
            {
                if (writeLock != null)
                {
                    var requiredAccessRole = writeLock.GetAccessRoleInfo(RequiredAccessLevel);
                    if (requiredAccessRole is null)
                    {
                        var text = localization.Texts.GetResource(MessageCannotUnkock);
                        DependencyService.Resolve<INotificationService>().ShowNotification(text, NotificationLevel.Error, 3000);
                        Logger.Error($"ParameterItem - no access role info for id {((int)RequiredAccessLevel)}");
                        return showLogout;
                    }

                    // The password field starts empty, and the length the input requires comes
                    // from the write-lock service.
                    var passwordViewModel = new DigitPasswordInputViewModel("")
                                            {
                                                RequiredLength = writeLock.RequiredPasswordLength,
                                                DialogTitle = String.Format(localization.Texts.GetResource(EnterPasswordForRole), requiredAccessRole.Name),
                                                PositiveButtonText = localization.Texts.GetResource(LoginOk),
                                                CancelButtonText = localization.Texts.GetResource(LoginCancel),
                                                PasswordPlaceholder = localization.Texts.GetResource(PasswordPlaceholder)
                                            };

                    var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(passwordViewModel);
                    
                    showLogout = true;
                    
                    if(result == PopupResult.Positive)
                    {
                        var (res, _) = await writeLock.LogIn(requiredAccessRole.Role, passwordViewModel.Password);
                        showLogout = res.Status == HMI.Core.Utils.OperationStatus.Success;
                        // Both failure and cancellation of the login are shown with the
                        // invalid-password message.
                        if (res.IsFailedOrCanceled)
                        {
                            var text = localization.Texts.GetResource(InvalidPasswordMessage);
                            DependencyService.Resolve<INotificationService>().ShowNotification(text, NotificationLevel.Error, 3000);
                        }
                    }
                }
            }
            return showLogout;
        }

        /// <summary>
        /// These texts are looked up again on each read rather than cached.
        /// </summary>
        public String DescriptionText => GetText(OTA_DESCRIPTION);
        public String BuildText => GetText(OTA_BUILD);
        public String RestoreButtonText => GetText(OTA_RESTORE_BTN);
        public String NoUpdateText => GetText(OTA_NONE);
        public String RestoreVersionsText => GetText(OTA_RESTORE_VERSIONS);
        public String UpdateButtonText => GetText(OTA_UPDATE);

        public String UpdateVersionText => GetText(OTA_UPDATE_VERSION);
        public String CurrentVersionText => GetText(OTA_CURRENT_VERSION);

        /// <summary>
        /// IsListExpanded has no setter, so the toggle writes the field and raises the change
        /// itself.
        /// </summary>
        public ICommand ExpandCommand => new Command(() =>
                                                     {
                                                         isListExpanded = !isListExpanded;
                                                         RaisePropertyChanged(nameof(IsListExpanded));
                                                     });

        public Boolean IsUpdatePossible
        {
            get => isUpdatePossible;
            set => SetProperty(ref isUpdatePossible, value);
        }

        public Boolean IsRestorePossible
        {
            get => isRestorePossible;
            set => SetProperty(ref isRestorePossible, value);
        }

        /// <summary>
        /// Any enumerates the deferred Select, which creates a set of restore items each time.
        /// </summary>
        public Boolean HasRestoreItems => RestoreItems != null && RestoreItems.Any();

        public Boolean IsListExpanded => isListExpanded;

        public OtaItem? CurrentFirmware
        {
            get => currentFirmware;
            set => SetProperty(ref currentFirmware, value);
        }

        public OtaItem? UpdateFirmware
        {
            get => updatefirmware;
            set => SetProperty(ref updatefirmware, value);
        }

        public Boolean IsUpdateAvailable
        {
            get => isUpdateAvailable;
            set => SetProperty(ref isUpdateAvailable, value);
        }

        public IEnumerable<OtaItem>? RestoreItems
        {
            get => restoreItems;
            set => SetProperty(ref restoreItems, value);
        }
    }
}
