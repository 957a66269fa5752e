/*
 * Drives the over-the-air firmware page. On construction it starts GetInfo without awaiting it;
 * GetInfo reads the current firmware, sets read-only and access-lock state, and builds items for
 * the available update and, if settings allow, the restore images. Each item's command runs the
 * update through the OTA service, reports progress on the busy page via OtaUpdateStateChanged,
 * shows a success or failure notification, then calls GetInfo again to refresh. Access state flows
 * through CurrentAccessRole, set from the session and from AccessRoleReadEvent, and with
 * IsReadOnlyMode it feeds IsUIRestricted. Unlock asks for a password for the Factory role and logs
 * in through the write-lock service.
 */
using HMI.Base.Communication;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Runtime.Mobile.Contracts;
using HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;
using Microsoft.Maui.Controls;
using OpticheckMobile.Services;
using OpticheckMobile.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace OpticheckMobile.ViewModels.Ota;

internal class OtaUpdateViewModel : BasePageViewModel, IDisposable
{
    /// <summary>
    /// Resource keys passed to GetText; the shown texts come from the localization service.
    /// </summary>
    private static readonly string TITLE_OTA = "title_ota";

    private static readonly string OTA_DESCRIPTION = "ota_description";

    private static readonly string OTA_BUILD = "ota_build";

    private static readonly string OTA_RESTORE_BTN = "ota_restore";

    private static readonly string OTA_NONE = "ota_none_version";

    private static readonly string OTA_RESTORE_VERSIONS = "ota_restore_version";

    private static readonly string OTA_UPDATE = "ota_update";

    private static readonly string OTA_UPDATE_VERSION = "ota_update_version";

    private static readonly string OTA_CURRENT_VERSION = "ota_current_version";

    private static readonly string OTA_SERVICE_TRANSFER_TEXT_ID = "ota_service_transfer_image";

    private static readonly string OTA_SERVICE_VALIDATE_TEXT_ID = "ota_service_validate";

    private static readonly string OTA_SERVICE_RESTART_TEXT_ID = "ota_service_restart";

    private static readonly string OTA_SERVICE_FIRMWARE_TEXT_ID = "ota_service_firmware_update";

    private static readonly string OTA_SERVICE_CHECK_UPDATE_TEXT_ID = "ota_service_check_update";

    private static readonly string OTA_NOTIF_UPDATE_OK = "ota_update_ok_notif";

    private static readonly string OTA_NOTIF_UPDATE_FAIL = "ota_update_fail_notif";

    private const string InvalidPasswordMessage = "invalid_password";

    private const string PasswordPlaceholder = "password_placeholder";

    private const string LoginCancel = "action_cancel";

    private const string LoginOk = "action_positive_ok";

    private const string EnterPasswordForRole = "enter_password_for_role";

    private const string MessageCannotUnkock = "message_cannot_unlock";

    private const string AccessRoleChangedMessage = "access_role_changed";

    /// <summary>
    /// Role needed to unlock the page; roles ordered below it set IsWaaLocked unless the settings
    /// skip the check.
    /// </summary>
    private static readonly AccessRole REQUIRED_ACCESS_LEVEL = AccessRole.Factory;

    private IAccessRoleInfo? currentAccessRole;

    private readonly LocalizationService localization;

    private readonly IOtaFwUpdateService otaService;

    private readonly IConnectivitySettings connectivitySettings;

    private readonly ISessionService sessionService;

    private readonly EventManager eventManager;

    private bool isReadOnlyMode;

    private bool isWaaLocked;

    private bool isListExpanded;

    private OtaItem? currentFirmware;

    private OtaItem? updatefirmware;

    private bool isUpdateAvailable;

    private IEnumerable<OtaItem>? restoreItems;

    private bool isUpdatePossible = true;

    private bool isRestorePossible = true;

    public OtaUpdateViewModel(LocalizationService localization, IOtaFwUpdateService otaService, IConnectivitySettings connectivitySettings, ISessionService sessionService, EventManager eventManager)
    {
        this.localization = localization ?? throw new ArgumentNullException(nameof(localization));
        this.otaService = otaService ?? throw new ArgumentNullException(nameof(otaService));
        this.connectivitySettings = connectivitySettings ?? throw new ArgumentNullException(nameof(connectivitySettings));
        this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        this.eventManager = eventManager ?? throw new ArgumentNullException(nameof(eventManager));
        // Set before GetInfo starts, because GetInfo stops before loading restore images when this
        // is false.
        IsRestorePossible = connectivitySettings.AllowOtaUpdateRestore;
        // The constructor returns before firmware info is loaded; bound properties raise change
        // notifications as GetInfo fills them in.
        _ = GetInfo().ConfigureAwait(false);

        ToolbarConfig.Title = GetText(TITLE_OTA);
    }

    private async Task GetInfo()
    {
        // Without current firmware info nothing else is loaded, IsUpdatePossible becomes false,
        // and the event subscription is not attached.
        IsUpdatePossible = await ReadCurrentFirmwareInfo();
        if (!IsUpdatePossible)
        {
            return;
        }

        // Attaches this instance so methods marked EventSubscription, such as OnAccessRoleRead,
        // receive events.
        eventManager.Attach(this);

        // Setting this recomputes IsWaaLocked using IsReadOnlyMode as it stands before the version
        // check below.
        CurrentAccessRole = sessionService.AccessRoleInfo;

        // Threshold built from components 1, 0, 1 and compared with ImgVersion's < operator: older
        // firmware takes the read-only flag from the session, while newer firmware is never
        // read-only.
        var symeds6v1_1 = new ImgVersion() { v1 = 1, v2 = 0, v3 = 1 };

        if (CurrentFirmware!.FirmwareImage!.Version < symeds6v1_1)
        {
            IsReadOnlyMode = sessionService.IsBluetoothReadOnlyMode;

            if (IsReadOnlyMode)
            {
                PopupViewModel pop = new PopupViewModel
                {
                    DialogTitle = localization.Texts.BluetoothAccessLevel.Value,
                    DialogDescription = localization.Texts.SwitchAccessLevelToReadWrite.Value,
                    PositiveButtonText = localization.Texts.action_positive_ok.Value
                };

                // Awaited so loading continues only after the user dismisses the notice; the popup
                // result is discarded.
                _ = await DependencyService.Resolve<IPopupService>().ShowPopup(pop);
            }
        }
        else
        {
            IsReadOnlyMode = false;
        }

        var updateFrm = await otaService.GetUpdateFirmware();
        // A null update image still yields an UpdateFirmware item, with HasUpdateButton false and
        // a command that does nothing.
        IsUpdateAvailable = updateFrm is not null;
        UpdateFirmware = new OtaItem
        {
            FirmwareImage = updateFrm,
            HasUpdateButton = IsUpdateAvailable,
            ButtonCommand = new Command(async () =>
            {
                if (IsUpdateAvailable)
                {
                    // updateFrm is non-null here because IsUpdateAvailable was derived from it;
                    // the busy page is hidden after the update returns, whatever the result.
                    var result = await otaService.UpdateFirmware(updateFrm!, OtaUpdateStateChanged);
                    await DependencyService.Resolve<IBusyPageService>().Hide();

                    if (result == OtaFwUpdateResult.NoError)
                    {
                        DependencyService.Resolve<INotificationService>().ShowNotification(GetText(OTA_NOTIF_UPDATE_OK), NotificationLevel.Info);
                    }
                    else
                    {
                        DependencyService.Resolve<INotificationService>().ShowNotification(GetText(OTA_NOTIF_UPDATE_FAIL), NotificationLevel.Error);
                    }

                    // Reloads all state after the update, since the current version and the
                    // offered images may have changed.
                    await GetInfo();
                }
            })
        };

        // When restore is disallowed, RestoreItems keeps its previous value (null on the first
        // run), so HasRestoreItems stays false then.
        if (!IsRestorePossible)
        {
            return;
        }

        // Select is deferred, so the OtaItem objects are created anew each time RestoreItems is
        // enumerated, for example by HasRestoreItems and by a bound list.
        RestoreItems = (await otaService.GetRestoreFirmwareImages()).Select(item =>
        {
            return new OtaItem
            {
                FirmwareImage = item,
                HasUpdateButton = true,
                ButtonCommand = new Command(async () =>
                {
                    // Restore items follow the same update, notify and refresh path as the update
                    // item, without an availability check.
                    var result = await otaService.UpdateFirmware(item, OtaUpdateStateChanged);
                    await DependencyService.Resolve<IBusyPageService>().Hide();

                    if (result == OtaFwUpdateResult.NoError)
                    {
                        DependencyService.Resolve<INotificationService>().ShowNotification(GetText(OTA_NOTIF_UPDATE_OK), NotificationLevel.Info);
                    }
                    else
                    {
                        DependencyService.Resolve<INotificationService>().ShowNotification(GetText(OTA_NOTIF_UPDATE_FAIL), NotificationLevel.Error);
                    }

                    await GetInfo();
                })
            };
        });
        // HasRestoreItems is computed, so its change must be raised by hand after RestoreItems is
        // replaced.
        RaisePropertyChanged(nameof(HasRestoreItems));
    }

    /// <summary>
    /// Looks up a localized text by resource key; the result is treated as non-null.
    /// </summary>
    private string GetText(string key) => localization.Texts.GetResource(key)!;

    private async Task<bool> ReadCurrentFirmwareInfo()
    {
        var frm = await otaService.GetCurrentFirmwareInfo();
        if (frm is null)
        {
            return false;
        }

        CurrentFirmware = new OtaItem() { FirmwareImage = frm };
        return true;
    }

    /// <summary>
    /// Passed to UpdateFirmware as the progress callback. Only Initializing awaits the busy page
    /// display; later stages change its subtitle and progress without awaiting.
    /// </summary>
    private async void OtaUpdateStateChanged(UpdateProgress updateProgress, double updateValue)
    {
        var busyPageService = DependencyService.Resolve<IBusyPageService>();
        switch (updateProgress)
        {
            case UpdateProgress.Initializing:
                // Initializing configures and shows the busy page with a progress bar; the later
                // stages only update that page.
                await busyPageService.SetTitle(GetText(OTA_SERVICE_FIRMWARE_TEXT_ID))
                                     .SetSubtitle(GetText(OTA_SERVICE_CHECK_UPDATE_TEXT_ID))
                                     .SetShowProgress(true)
                                     .Show();
                break;
            case UpdateProgress.Updating:
                // updateValue is forwarded to the busy page only in the Updating stage; other
                // stages ignore it.
                busyPageService.SetSubtitle(GetText(OTA_SERVICE_TRANSFER_TEXT_ID))
                                .SetProgress(updateValue);
                break;
            case UpdateProgress.Validating:
                busyPageService.SetSubtitle(GetText(OTA_SERVICE_VALIDATE_TEXT_ID));
                break;
            case UpdateProgress.Restarting:
                busyPageService.SetSubtitle(GetText(OTA_SERVICE_RESTART_TEXT_ID));
                break;
        }
    }

    public void Dispose()
    {
        eventManager.Dispose();
    }

    /// <summary>
    /// Receives AccessRoleReadEvent through the event manager and delegates to AccessRoleRead.
    /// </summary>
    [EventSubscription(typeof(AccessRoleReadEvent))]
    public void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
    {
        AccessRoleRead(accessRoleInfo);
    }

    public void AccessRoleRead(IAccessRoleInfo role)
    {
        // Inserts the role name into the localized message via string.Format before replacing the
        // role, which in turn recomputes the lock state.
        DependencyService.Resolve<INotificationService>()?.ShowNotificationAsync(string.Format(GetText(AccessRoleChangedMessage), role.Name.Value), NotificationLevel.Info);
        CurrentAccessRole = role;
    }

    public ICommand UnlockCommand
    {
        get {
            // Each read returns a new Command that runs Unlock and discards its result.
            return new Command(
                async () => {
                    _ = await Unlock();
                }
            );
        }
    }

    public async Task<bool> Unlock()
    {
        bool rv = false;
        IWriteLockService? writeLock;
        // The write-lock service comes out through an out parameter of a call whose return value
        // is disposed when this block ends.
        using (DependencyService.Resolve<IServiceManager>().Get(out writeLock))
        {
            if (writeLock != null)
            {
                // Item2 of the returned tuple holds the available roles; a null list is handled
                // like a list without the Factory role.
                var roles = (await writeLock.GetAccessRoles()).Item2;
                var requiredAccessRole = roles?.FirstOrDefault(a => a.Role == REQUIRED_ACCESS_LEVEL);
                // Without a Factory role entry no password prompt is shown, an error is shown and
                // logged, and false is returned.
                if (requiredAccessRole is null)
                {
                    var resource = localization.Texts.GetResource(MessageCannotUnkock);
                    DependencyService.Resolve<INotificationService>().ShowNotification(resource, NotificationLevel.Error);
                    Logger.Error($"ParameterItem - no access role info for id {(int)REQUIRED_ACCESS_LEVEL}");
                    return rv;
                }

                DigitPasswordInputViewModel passwordViewModel = DependencyService.Resolve<DigitPasswordInputViewModel>();
                // The dialog uses the password length the write-lock service requires.
                passwordViewModel.RequiredLength = writeLock.RequiredPasswordLength;
                passwordViewModel.DialogTitle = string.Format(localization.Texts.GetResource(EnterPasswordForRole), requiredAccessRole.Name.Value);
                passwordViewModel.PositiveButtonText = localization.Texts.GetResource(LoginOk);
                passwordViewModel.CancelButtonText = localization.Texts.GetResource(LoginCancel);
                passwordViewModel.Placeholder = localization.Texts.GetResource(PasswordPlaceholder);

                PopupResult inputResult = await DependencyService.Resolve<IPopupService>().ShowInputPopup(passwordViewModel);

                rv = true;

                if (inputResult == PopupResult.Yes)
                {
                    // Item1 of the returned tuple carries the login status.
                    var logInResult = (await writeLock.LogIn(requiredAccessRole.Role, passwordViewModel.Password)).Item1;

                    // Only Success counts as success; failed or cancelled login also shows the
                    // invalid-password notification.
                    rv = logInResult.Status == HMI.Core.DeviceAccess.RequestStatus.Success;
                    if (logInResult.IsFailedOrCanceled)
                    {
                        var resource = localization.Texts.GetResource(InvalidPasswordMessage);
                        DependencyService.Resolve<INotificationService>().ShowNotification(resource, NotificationLevel.Error);
                    }
                }
            }
        }

        return rv;
    }

    public string DescriptionText => GetText(OTA_DESCRIPTION);
    public string BuildText => GetText(OTA_BUILD);
    public string RestoreButtonText => GetText(OTA_RESTORE_BTN);
    public string NoUpdateText => GetText(OTA_NONE);
    public string RestoreVersionsText => GetText(OTA_RESTORE_VERSIONS);
    public string UpdateButtonText => GetText(OTA_UPDATE);
    public string UpdateVersionText => GetText(OTA_UPDATE_VERSION);
    public string CurrentVersionText => GetText(OTA_CURRENT_VERSION);

    public bool IsReadOnlyMode {
        get => isReadOnlyMode;
        set {
            SetProperty(ref isReadOnlyMode, value);
            // IsUIRestricted is derived from this flag and IsWaaLocked, so each assignment
            // re-raises it.
            RaisePropertyChanged(nameof(IsUIRestricted));
        }
    }

    public bool IsWaaLocked {
        get => isWaaLocked;
        set {
            SetProperty(ref isWaaLocked, value);
            // Same reason as for IsReadOnlyMode: the combined restriction flag must be re-raised.
            RaisePropertyChanged(nameof(IsUIRestricted));
        }
    }
    /// <summary>
    /// Combined flag for binding: true when read-only mode or the access lock applies; assignments
    /// to it have no effect.
    /// </summary>
    public bool IsUIRestricted {
        get {
            return IsReadOnlyMode || IsWaaLocked;
        }
        set { }
    }

    public IAccessRoleInfo? CurrentAccessRole {
        get => currentAccessRole;
        set {
            // The field is stored even when the role check is skipped, and in that case
            // IsWaaLocked keeps its current value.
            currentAccessRole = value;

            // A null role, for example before the session has read one, is treated as locked.
            if (!connectivitySettings.SkipOtaUpdateAccessRoleCheck)
            {
                // Read-only mode takes precedence: while read-only the page is not also marked
                // WAA-locked. The comparison relies on the AccessRole enum order, so lower values
                // than Factory lock the UI.
                IsWaaLocked = (currentAccessRole == null || currentAccessRole.Role < REQUIRED_ACCESS_LEVEL) && !IsReadOnlyMode;
            }
        }
    }

    public ICommand ExpandCommand {
        // Toggles the restore list's expanded state; IsListExpanded has no setter, so its change
        // is raised here.
        get => new Command(() =>
        {
            isListExpanded = !isListExpanded;
            RaisePropertyChanged(nameof(IsListExpanded));
        });
    }

    public bool IsUpdatePossible 
    { 
        get => isUpdatePossible;
        set => SetProperty(ref isUpdatePossible, value); 
    }

    public bool IsRestorePossible 
    { 
        get => isRestorePossible;
        set => SetProperty(ref isRestorePossible, value); 
    }

    /// <summary>
    /// Enumerates RestoreItems to check for at least one entry; null counts as empty.
    /// </summary>
    public bool HasRestoreItems => RestoreItems != null && RestoreItems.Any();

    public bool IsListExpanded => isListExpanded;

    public OtaItem? CurrentFirmware { 
        get => currentFirmware; 
        set => SetProperty(ref currentFirmware, value); 
    }

    public OtaItem? UpdateFirmware { 
        get => updatefirmware; 
        set => SetProperty(ref updatefirmware, value); 
    }

    public bool IsUpdateAvailable { 
        get => isUpdateAvailable; 
        set => SetProperty(ref isUpdateAvailable, value); 
    }

    public IEnumerable<OtaItem>? RestoreItems { 
        get => restoreItems; 
        set => SetProperty(ref restoreItems, value); 
    }
}
