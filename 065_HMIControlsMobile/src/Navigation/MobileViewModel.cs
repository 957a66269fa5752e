/*
 * Base view model for mobile plugin pages and the access-lock logic behind it. At construction
 * MobileViewModel resolves a UILocker, event manager, toolbar config and status icon resolver from
 * the plugin's IoC container. UILocker builds a PluginAccessMode flag set from the session's role
 * and Bluetooth read-only state, and publishes PluginAccessModeChanged whenever that set changes.
 * OnPluginAccessModeChanged, which is marked for that event, refreshes IsReadOnlyMode from it.
 * Back presses go through loading, toolbar, subclass preview and unwritten-data checks before the
 * plugin navigates back. DisposeAsync runs OnClosing before releasing the locker and event
 * manager.
 */
using HMI.Base.Communication;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Utils;
using LogLibrary;
using Microsoft.Maui.Controls;
using NE107.Lib.Payload.Components;
using NE107.Lib.Utils;
using Prism.Events;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;
using HMI.Core.Services.Events.NE107;

namespace HMI.Controls.Mobile.Navigation;

/// <summary>
/// Each instance owns its own resolved UILocker and event manager and releases both in
/// DisposeAsync.
/// </summary>
public abstract class MobileViewModel : NotificationObject, IMobileViewModel, IAsyncDisposable
{
    protected readonly EventManager eventManager;

    protected MobilePlugin Plugin { get; private set; }

    protected bool Initialized { get; private set; }
    public virtual bool NeedsWriteAccess { get; } = true;
    protected readonly DeviceStatusIconResolver statusIconResolver;
    private readonly UILocker uiLocker;
    private IToolbarConfig toolbarConfig;
    private bool isBusy;
    private bool readOnly;

    public MobileViewModel(MobilePlugin plugin)
    {
        Plugin = plugin;

        uiLocker = plugin.Context.IoCContainer.Resolve<UILocker>();
        // Plugins whose contract has no role restriction fall back to User for both read and
        // write. Each setter recomputes the locker's mode, so this can publish up to two change
        // events.
        if (plugin.Context.HmiContract is IAccessRoleRestrictedHmiContract accessRoleRestricted)
        {
            uiLocker.RequiredReadAccessRoleInfo = accessRoleRestricted.RequiredReadAccessRole;
            uiLocker.RequiredWriteAccessRole = accessRoleRestricted.RequiredWriteAccessRole;
        }
        else
        {
            uiLocker.RequiredReadAccessRoleInfo = AccessRole.User;
            uiLocker.RequiredWriteAccessRole = AccessRole.User;
        }

        // IsFull matches only the exact Full mode, so any lock or Bluetooth read-only flag starts
        // the view model in read-only mode.
        readOnly = !AccessMode.IsFull();

        var toolbarConfigFactory = this.Plugin.Context.IoCContainer.Resolve<ToolbarConfigFactory>();
        toolbarConfig = toolbarConfigFactory.GetDefaultPluginToolbar();

        this.eventManager = plugin.Context.IoCContainer.Resolve<EventManager>();
        // Attached here and disposed in DisposeAsync, so subscriptions live exactly as long as
        // this view model.
        this.eventManager.Attach(this);

        this.statusIconResolver = plugin.Context.IoCContainer.Resolve<DeviceStatusIconResolver>();
    }

    protected virtual Task OnClosing()
    {
        return Task.CompletedTask;
    }

    public LogLibrary.ILogger Logger
    {
        get => Plugin.Context.Logger;
    }

    public IToolbarConfig ToolbarConfig
    {
        get => toolbarConfig;
        private set => base.SetProperty(ref toolbarConfig, value);
    }

    public bool IsBusy
    {
        get => isBusy;
        set => base.SetProperty(ref isBusy, value);
    }

    /// <summary>
    /// While this returns true, OnBackPressed consumes every back press without navigating.
    /// Subclasses can widen the condition beyond IsBusy.
    /// </summary>
    protected virtual bool IsLoading()
    {
        return IsBusy;
    }

    public PluginAccessMode AccessMode
    {
        get => uiLocker.AccessMode;
    }

    public bool IsReadOnlyMode
    {
        get => readOnly;
        set => SetProperty(ref readOnly, value);
    }

    protected virtual void OnAccessModeChanged(PluginAccessMode accessMode)
    { }

    /// <summary>
    /// The event payload is ignored. The mode is reread from this instance's own locker, so a mode
    /// published by another locker still resolves against this plugin's roles.
    /// </summary>
    [EventSubscription(typeof(PluginAccessModeChanged))]
    public void OnPluginAccessModeChanged(PluginAccessMode accessMode)
    {
        IsReadOnlyMode = AccessMode.IsFull() is false;
        OnAccessModeChanged(AccessMode);
    }

    protected void SetRequiredWriteAccessRole(AccessRole accessRole)
    {
        uiLocker.RequiredWriteAccessRole = accessRole;
    }

    public Task Unlock()
    {
        return uiLocker?.Unlock();
    }

    /// <summary>
    /// OnClosing runs first so subclass cleanup still sees a live locker and event manager.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        await this.OnClosing();

        this.uiLocker.Dispose();
        this.eventManager.Dispose();

        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Guarded by Initialized, so repeated calls configure the toolbar only once. Overrides that
    /// skip the base call get no toolbar setup and no Namur slot.
    /// </summary>
    public virtual Task Initialize()
    {
        if (Initialized)
        {
            return Task.CompletedTask;
        }

        SetupToolbar();
        PostSetupToolbar();

        Initialized = true;

        return Task.CompletedTask;
    }

    public virtual Task ViewAppearing(bool refresh)
    {
        return Task.CompletedTask;
    }

    public virtual Task ViewDissapearing()
    {
        return Task.CompletedTask;
    }

    private bool ToolbarHandleBackPress()
    {
        return ToolbarConfig.HandleBackPress();
    }

    /// <summary>
    /// Returns true when the back press was handled here and the caller should do nothing more.
    /// Loading, the toolbar or unsaved data awaiting commit can stop it before navigation. A
    /// subclass preview that returns true skips navigation, but the unwritten-data prompt still
    /// runs.
    /// </summary>
    internal async Task<bool> OnBackPressed(bool requestFullRewind)
    {
        if (IsLoading())
        {
            return true;
        }

        if (ToolbarHandleBackPress())
        {
            return true;
        }

        bool consumed = await PreviewBackPress(requestFullRewind);

        // While a commit is in progress the press is swallowed. Otherwise only a Discard result
        // stops navigation; a save or an ignore falls through to navigate back.
        if (this.Plugin.HasUnwrittenData)
        {
            if (!this.Plugin.TransactionStage.IsCommitting)
            {
                bool actionTaken;
                (bool discarded, bool saved, bool ignored) = await ShowUnwrittenDataPopup();

                actionTaken = discarded;

                if (actionTaken)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        if (!consumed)
        {
            // A full rewind always reports false, whatever NavigateBackAsync(true) returns, so the
            // caller continues its own back handling.
            if (requestFullRewind)
            {
                await this.Plugin.NavigateBackAsync(true);
                consumed = false;
            }
            else
            {
                consumed = await this.Plugin.NavigateBackAsync();
            }
        }

        return consumed;
    }

    /// <summary>
    /// Maps the popup result to a flag tuple. Discard returns (true, false, false) and touches no
    /// data. Yes saves and returns (false, true, false). Any other result discards the unwritten
    /// data and returns (false, false, true).
    /// </summary>
    protected async Task<(bool discarded, bool saved, bool ignored)> ShowUnwrittenDataPopup(ITextResource message = null)
    {
        PopupResult result;

        // Read-only mode shows no popup. It takes the No path, which discards the unwritten data.
        if (this.IsReadOnlyMode)
        {
            result = PopupResult.No;
        }
        else
        {
            HMIControlsMobileTexts texts = this.Plugin.Context.IoCContainer.Resolve<HMIControlsTextResources>().Texts;
            IPopupService popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();

            result = await popupService.ShowThreeButtonPopup(new PopupViewModel()
            {
                DialogTitle = texts.CommitUnwrittenData.Value,
                DialogDescription = message?.Value,
                PositiveButtonText = texts.PositiveAction.Value,
                NegativeButtonText = texts.NegativeAction.Value,
                CancelButtonText = texts.IgnoreAction.Value
            });
        }

        if (result == PopupResult.Discard)
        {
            return (true, false, false);
        }

        if (result == PopupResult.Yes)
        {
            await this.Plugin.SaveUnwrittenDataAsync();
            return (false, true, false);
        }

        this.Plugin.DiscardUnwrittenData();
        return (false, false, true);
    }

    /// <summary>
    /// Overrides return true to suppress the default NavigateBackAsync call.
    /// </summary>
    protected virtual Task<bool> PreviewBackPress(bool requestFullRewind)
    {
        return Task.FromResult<bool>(false);
    }

    protected virtual void SetupToolbar()
    { }

    /// <summary>
    /// Runs after SetupToolbar, so a subclass decides whether the toolbar has a Namur item before
    /// this fills or clears that slot.
    /// </summary>
    private void PostSetupToolbar()
    {
        if (this.ToolbarConfig.HasNamurItem)
        {
            // The icon comes from the first raised NE107 category in the session's status data.
            // With no raised category it falls back to the Information icon.
            Category currentCategory = (DependencyService.Resolve<ISessionService>()).StatusData.GetRaisedCategories(true)?.FirstOrDefault();
            ImageSource iconSource = currentCategory != null
                ? statusIconResolver.CircleStatusIconFromCategoryMask((NE107DeviceStatus)currentCategory.Mask)
                : statusIconResolver.CircleStatusIconFromCategoryMask(NE107DeviceStatus.Information); // Default icon if no category is set

            // Tapping the Namur slot opens the NE107 status plugin through the plugin navigation
            // service. The service handle is released after each tap.
            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Namur, new Command(() =>
            {
                var serviceManager = DependencyService.Resolve<HMI.Core.Services.IServiceManager>();

                using (serviceManager.Get<HMI.Core.Services.PluginNavigation.IPluginNavigationService>(out var pluginNavigationService))
                {
                    pluginNavigationService.NavigateTo(DependencyService.Resolve<HMI.Core.INavigation>(), HMI.Core.PluginID.NE107Status);
                }
            }), ToolbarItemType.Common, iconSource);
        }
        else
        {
            this.ToolbarConfig.ResetSlots(ToolbarSlot.Namur);
        }
    }
}

/// <summary>
/// Adds a typed text table and keeps the Namur toolbar icon in step with NE107 status events.
/// </summary>
public class MobileViewModel<T> : MobileViewModel
    where T : LocalTextTableBase
{
    /// <summary>
    /// Mask of the category whose icon is currently shown. It stays null until the first status
    /// event and is used to skip redundant icon updates.
    /// </summary>
    private ulong? lastCategoryMask;

    public MobileViewModel(MobilePlugin plugin, T texts)
        : base(plugin)
    {
        this.Texts = texts;
    }

    public T Texts { get; private set; }

    /// <summary>
    /// Delivered on the UI thread because it mutates the toolbar.
    /// </summary>
    [EventSubscription(typeof(NE107StatusAvailableEvent), ThreadOption = ThreadOption.UIThread)]
    public void OnStatusDataChanged(NE107StatusInformation statusInformation)
    {
        if (!this.ToolbarConfig.HasNamurItem)
        {
            return;
        }

        // A raised category updates the icon only when its mask differs from the last one shown.
        // With no raised category the icon is reset to Information on every event. Storing
        // Information's value then lets a later category with that same mask count as already
        // shown.
        Category currentCategory = statusInformation.Info.GetRaisedCategories(true)?.FirstOrDefault();

        if (currentCategory != null)
        {
            if (currentCategory.Mask != this.lastCategoryMask)
            {
                this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Namur, statusIconResolver.CircleStatusIconFromCategoryMask((NE107DeviceStatus)currentCategory.Mask));
                this.lastCategoryMask = currentCategory.Mask;
            }
        }
        else
        {
            this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Namur, statusIconResolver.CircleStatusIconFromCategoryMask(NE107DeviceStatus.Information));
            this.lastCategoryMask = (ulong)NE107DeviceStatus.Information;
        }
    }
}


/// <summary>
/// IsFull needs the exact Full value. The other helpers test single flags with HasFlag.
/// </summary>
public static class PluginAccessModeExtensions
{
    public static bool IsFull(this PluginAccessMode accessMode)
    {
        return accessMode == PluginAccessMode.Full;
    }

    public static bool IsBleReadOnly(this PluginAccessMode accessMode)
    {
        return accessMode.HasFlag(PluginAccessMode.BleReadOnly);
    }

    /// <summary>
    /// Bluetooth read-only overrides role locks. BleReadOnly together with WaaLocked gives false,
    /// while WaaLocked alone gives true. So Unlock never prompts in Bluetooth read-only mode.
    /// </summary>
    public static bool IsWaaLocked(this PluginAccessMode accessMode)
    {
        return accessMode.IsBleReadOnly() is false
            && (accessMode.IsReadLocked() || accessMode.IsWriteLocked());
    }

    public static bool IsReadLocked(this PluginAccessMode accessMode)
    {
        return accessMode.HasFlag(PluginAccessMode.WaaReadLocked);
    }

    public static bool IsWriteLocked(this PluginAccessMode accessMode)
    {
        return accessMode.HasFlag(PluginAccessMode.WaaLocked);
    }
}

/// <summary>
/// Prism event whose payload is the new PluginAccessMode.
/// </summary>
class PluginAccessModeChanged : PubSubEvent<PluginAccessMode>
{
    public PluginAccessModeChanged()
    {
    }
}


/// <summary>
/// Derives the plugin's access mode from the session and drives the password prompt that raises the
/// session role.
/// </summary>
class UILocker : IDisposable
{
    private readonly ISessionService sessionService;
    private readonly IEventAggregator eventAggregator;
    private readonly IPopupService popupService;
    private readonly INotificationService notificationService;
    private readonly IServiceManager serviceManager;
    private readonly HMIControlsTextResources translations;
    private readonly Func<DigitPasswordInputViewModel> digitPasswordInputViewModelResolver;

    /// <summary>
    /// Tokens from the two session subscriptions, disposed in Dispose to unsubscribe.
    /// </summary>
    private readonly List<SubscriptionToken> subscribedTokens = new();

    /// <summary>
    /// Both roles keep their default value until a caller sets them, so the first mode computed in
    /// the constructor uses those defaults.
    /// </summary>
    private AccessRole requiredReadAccessRole;
    private AccessRole requiredWriteAccessRole;

    public UILocker(
        ISessionService sessionService,
        IEventAggregator eventAggregator,
        IPopupService popupService,
        INotificationService notificationService,
        IServiceManager serviceManager,
        HMIControlsTextResources translations,
        Func<DigitPasswordInputViewModel> digitPasswordInputViewModelResolver)
    {
        this.sessionService = sessionService ?? throw new ArgumentNullException(nameof(sessionService));
        this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));
        this.popupService = popupService ?? throw new ArgumentNullException(nameof(popupService));
        this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
        this.serviceManager = serviceManager ?? throw new ArgumentNullException(nameof(serviceManager));
        this.translations = translations ?? throw new ArgumentNullException(nameof(translations));
        this.digitPasswordInputViewModelResolver = digitPasswordInputViewModelResolver ?? throw new ArgumentNullException(nameof(digitPasswordInputViewModelResolver));

        // The initial mode is computed before subscribing, so session changes after this point are
        // picked up by the handlers.
        this.RefreshAccessMode();

        this.subscribedTokens.Add(eventAggregator.GetEvent<HMI.Controls.Mobile.Services.SessionAccessRoleChangedEvent>().Subscribe(OnAccessRoleChanged));
        this.subscribedTokens.Add(eventAggregator.GetEvent<SessionBleReadonlyChangedEvent>().Subscribe(OnBleReadonlyChanged));
    }

    public AccessRole RequiredReadAccessRoleInfo
    {
        get => this.requiredReadAccessRole;
        set
        {
            this.requiredReadAccessRole = value;
            this.RefreshAccessMode();
        }
    }

    public AccessRole RequiredWriteAccessRole
    {
        get => this.requiredWriteAccessRole;
        set
        {
            this.requiredWriteAccessRole = value;
            this.RefreshAccessMode();
        }
    }

    public void OnBleReadonlyChanged(bool _) => this.RefreshAccessMode();

    public void OnAccessRoleChanged(IAccessRoleInfo _) => this.RefreshAccessMode();

    public PluginAccessMode AccessMode { get; private set; }

    /// <summary>
    /// Starts from Full and ORs in a flag for each restriction. A required role greater than the
    /// session's role locks that access. For example, if the write role is set above the session
    /// role while the read role equals it, the result is Full | WaaLocked. IsWriteLocked is then
    /// true and IsReadLocked false. The change event is published only when the computed mode
    /// differs from the stored one.
    /// </summary>
    private void RefreshAccessMode()
    {
        var mode = PluginAccessMode.Full;

        if (this.sessionService.IsBluetoothReadOnlyMode)
        {
            mode |= PluginAccessMode.BleReadOnly;
        }

        if (this.requiredReadAccessRole > this.sessionService.AccessRoleInfo.Role)
        {
            mode |= PluginAccessMode.WaaReadLocked;
        }

        if (this.requiredWriteAccessRole > this.sessionService.AccessRoleInfo.Role)
        {
            mode |= PluginAccessMode.WaaLocked;
        }

        if (this.AccessMode != mode)
        {
            this.AccessMode = mode;
            this.eventAggregator.GetEvent<PluginAccessModeChanged>().Publish(this.AccessMode);
        }
    }

    /// <summary>
    /// A null role becomes default(AccessRole). Any exception from the write-lock service is
    /// swallowed and yields null, which Unlock treats as nothing to unlock.
    /// </summary>
    protected IAccessRoleInfo GetAccessRoleInfo(AccessRole? accessRole)
    {
        AccessRole targetRole = accessRole ?? default;

        IAccessRoleInfo roleInfo = null;

        try
        {
            roleInfo = this.serviceManager.ExecuteOnService<IWriteLockStatusService, IAccessRoleInfo>(
                (writeLockService) => writeLockService.GetAccessRoleInfo(targetRole));
        }
        catch { }

        return roleInfo;
    }

    /// <summary>
    /// The read role is checked first. If the session already meets it, the write role is used
    /// instead with isRead false. If both are met, the role info is null. For example, read
    /// satisfied and write not gives (false, info for the write role).
    /// </summary>
    private (bool isRead, IAccessRoleInfo roleInfo) GetRoleToUnlock()
    {
        bool read = true;
        AccessRole role = this.requiredReadAccessRole;
        if (role <= this.sessionService.AccessRoleInfo.Role)
        {
            role = this.requiredWriteAccessRole;
            read = false;
        }

        if (role <= this.sessionService.AccessRoleInfo.Role)
        {
            return (read, null);
        }

        return (read, this.GetAccessRoleInfo(role));
    }

    /// <summary>
    /// The prompt appears only when a role lock is active, an unmet role resolves and a write-lock
    /// service exists. A successful login shows nothing here. AccessMode changes only when the
    /// session raises its role-changed event.
    /// </summary>
    public async Task Unlock()
    {
        if (this.AccessMode.IsWaaLocked() is false)
        {
            return;
        }

        (bool isRead, IAccessRoleInfo requiredAccessRole) = this.GetRoleToUnlock();
        if (requiredAccessRole == null)
        {
            return;
        }

        using (this.serviceManager.Get<IWriteLockService>(out var writeLockService))
        {
            if (writeLockService != null)
            {
                var passwordViewModel = this.digitPasswordInputViewModelResolver();
                // The dialog expects exactly the password length the write-lock service reports.
                passwordViewModel.RequiredLength = writeLockService.RequiredPasswordLength;

                passwordViewModel.DialogTitle = isRead ? this.translations.Texts.ReadAccessTitle.Value : this.translations.Texts.WriteAccessTitle.Value;
                passwordViewModel.DialogDescription = string.Format(this.translations.Texts.EnterPasswordForRoleText.Value, requiredAccessRole.Name.Value);
                passwordViewModel.PositiveButtonText = this.translations.Texts.PopupOkButtonText.Value;

                // Cancelling the dialog, or any result other than Yes, leaves the lock unchanged
                // without a message.
                if (await this.popupService.ShowInputPopup(passwordViewModel) == PopupResult.Yes)
                {
                    (OperationResult<WriteLockStatus> result, var _) = await writeLockService.LogIn(requiredAccessRole.Role, passwordViewModel.Password);
                    if (result.Status is HMI.Core.DeviceAccess.RequestStatus.Failure)
                    {
                        // An invalid password and another interface already being logged in share
                        // one message. Every other failure gets the generic authentication-failure
                        // text.
                        if (result.ExtendedStatus is WriteLockStatus.InvalidPassword or WriteLockStatus.FailureAnotherInterfaceLoggedIn)
                        {
                            string errorMessage = this.translations.Texts.InvalidPasswordMessage.Value;
                            this.notificationService.ShowNotification(errorMessage, NotificationLevel.Error);
                            return;
                        }

                        string failureMessage = this.translations.Texts.UnknownAuthFailure.Value;
                        this.notificationService.ShowNotification(failureMessage, NotificationLevel.Error);
                    }
                }
            }
        }
    }

    /// <summary>
    /// disposedValue makes repeated calls no-ops. Tokens are released only on the explicit
    /// disposing path.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!this.disposedValue)
        {
            if (disposing)
            {
                foreach (var token in this.subscribedTokens)
                {
                    token.Dispose();
                }

                this.subscribedTokens.Clear();
            }

            this.disposedValue = true;
        }
    }

    private bool disposedValue;

    public void Dispose()
    {
        this.Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
