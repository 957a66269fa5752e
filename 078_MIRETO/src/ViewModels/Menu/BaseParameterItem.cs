/*
 * Menu-entry view model that wraps a device parameter reached through a MenuEndpoint. It exposes
 * the parameter's label, state, and whether it can be edited under the current access role and
 * read-only mode. Update stores the role and mode and re-raises every derived property; change
 * events from the endpoint or its referenced item do the same and are forwarded to subscribers on
 * the main thread. Unlock asks the write-lock service for the role the parameter needs, prompts
 * for a numeric password in a popup and logs in with it, showing a notification when that fails.
 * The page factory here builds no target page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Utils;
using MIRETO.Services;
using TextResources.ResourceManager;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Menu
{
    public abstract class BaseParameterItem : BaseMenuItem, IModelMenuItem
    {
        /// <summary>
        /// These constants are keys looked up in the localization texts, not the displayed strings
        /// themselves.
        /// </summary>
        const string InvalidPasswordMessage = "invalid_password";

        const string PasswordPlaceholder = "password_placeholder";
        const string LoginCancel = "action_cancel";
        const string LoginOk = "action_positive_ok";
        const string EnterPasswordForRole = "enter_password_for_role";
        const string MessageCannotUnkock = "message_cannot_unlock";
        const string UnknownAuthFailure = "failure_check_device_usage";

        /// <summary>
        /// Null until Update supplies a role; while null, IsLocked reports true for a writable
        /// item.
        /// </summary>
        IAccessRoleInfo currentAccessRole;

        /// <summary>
        /// Starts true, so until Update passes false the item reports not locked, not editable and
        /// not writable.
        /// </summary>
        private bool btReadOnlyMode = true;

        readonly MenuEndpoint endpoint;

        /// <summary>
        /// Holds the handlers added through ItemChanged and doubles as the lock object guarding
        /// them.
        /// </summary>
        readonly System.Collections.Generic.List<DeviceModel.GenericDeviceModel.ItemChangedEvent> attachedEvents =
            new System.Collections.Generic.List<DeviceModel.GenericDeviceModel.ItemChangedEvent>();

        protected readonly LocalizationService localization;

        /// <summary>
        /// The label is fetched through the delegate each time Text is read, so it always shows the
        /// device's current label text.
        /// </summary>
        public BaseParameterItem(MenuEndpoint endpoint, LocalizationService localization, HMI.Base.Logging.ILogger logger) : base(new DelegateTextResource(() => endpoint.ReferencedItem.TextProvider.GetText(TextType.Label)), logger)
        {
            this.endpoint = endpoint ?? throw new System.ArgumentNullException(nameof(endpoint));
            this.localization = localization ?? throw new System.ArgumentNullException(nameof(localization));

            // Parameter is null when the referenced item is not an IParameter.
            Parameter = (endpoint.ReferencedItem) as IParameter;
        }

        protected override Func<BaseMenuItem, Type, HMI.Controls.Xamarin.Navigation.Infrastructure.NavigationInfo, Page> CreatePageFactory()
        {
            return (bmi, type, navInfo) =>
            {
                // CreateTargetPage therefore yields null for every parameter item.
                return null;
            };
        }

        public IParameter Parameter { get; private set; }

        public bool IsValueList { get; protected set; }

        public override bool IsValid
            => endpoint.Valid && this.endpoint.ReferencedItem.Valid;

        #region IModelMenuItem implementation

        public DeviceModel.GenericDeviceModel.ItemState State => endpoint.ReferencedItem.ItemState;

        public bool IsSynchronizing => endpoint.ReferencedItem.ItemState == DeviceModel.GenericDeviceModel.ItemState.Synchronizing;

        public bool IsModified => endpoint.ReferencedItem.ItemState == DeviceModel.GenericDeviceModel.ItemState.Modified;

        /// <summary>
        /// Read-only endpoints and read-only mode report not locked, since there is nothing to
        /// unlock. Otherwise the item is locked when no role is known or when the required role's
        /// enum value is greater than the current one.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                if (endpoint.IsReadOnly)
                    return false;
                if (btReadOnlyMode)
                    return false;

                var requiredAccess = GetAccessRole(Parameter.RequiredAccessWrite);

                if (currentAccessRole == null)
                    return true;

                return requiredAccess > currentAccessRole.Role;
            }
        }

        /// <summary>
        /// E.g. with a writable endpoint, read-only mode off and a sufficient role, IsLocked is
        /// false and this is true.
        /// </summary>
        public bool IsEditable => !endpoint.IsReadOnly && !IsLocked && !btReadOnlyMode;

        public bool IsWritable => !endpoint.IsReadOnly && !btReadOnlyMode;

        /// <summary>
        /// IsEditable already contains both conditions of IsWritable, so this always equals
        /// IsEditable.
        /// </summary>
        public bool IsAvailable => IsEditable && IsWritable;

        public event DeviceModel.GenericDeviceModel.ItemChangedEvent ItemChanged
        {
            // The single OnItemChanged handler is attached with the first subscriber and detached
            // with the last, so it runs once per change.
            add
            {
                lock (this.attachedEvents)
                {
                    this.attachedEvents.Add(value);
                    // Only the first subscriber hooks the endpoint and item events; later
                    // subscribers are just recorded.
                    if (this.attachedEvents.Count > 1)
                        return;
                }
                this.endpoint.ItemChanged += OnItemChanged;
                this.endpoint.ReferencedItem.ItemChanged += OnItemChanged;
            }
            remove
            {
                lock (this.attachedEvents)
                {
                    // An unknown handler, or any subscriber still remaining, leaves the endpoint
                    // and item hooks in place.
                    if (!this.attachedEvents.Remove(value) || this.attachedEvents.Count > 0)
                        return;
                }
                this.endpoint.ItemChanged -= OnItemChanged;
                this.endpoint.ReferencedItem.ItemChanged -= OnItemChanged;
            }
        }

        void OnItemChanged(object sender, DeviceModel.GenericDeviceModel.ItemChangedEventArgs e)
        {
            // Bound properties are refreshed before subscribers are notified.
            ItemRefreshed();

            lock (this.attachedEvents)
            {
                foreach (var item in this.attachedEvents)
                {
                    var tmpItem = item;
                    // Each handler is queued to the main thread with this item as sender, so
                    // subscribers run on the UI thread after this method has returned.
                    Device.BeginInvokeOnMainThread(() => tmpItem.Invoke(this, e));
                }
            }
        }

        /// <summary>
        /// Raises a change for every property derived from the endpoint, role or mode, so that
        /// bindings read them again; derived items can add their own.
        /// </summary>
        protected virtual void ItemRefreshed()
        {
            RaisePropertyChanged(nameof(IsValid));
            RaisePropertyChanged(nameof(State));
            RaisePropertyChanged(nameof(IsEditable));
            RaisePropertyChanged(nameof(IsWritable));
            RaisePropertyChanged(nameof(IsAvailable));
            RaisePropertyChanged(nameof(IsLocked));
            RaisePropertyChanged(nameof(Text));
            RaisePropertyChanged(nameof(IsSynchronizing));
        }
        #endregion

        public void Update(IAccessRoleInfo accessRoleInfo)
        {
            // Replaces only the role and keeps the current read-only mode.
            this.Update(accessRoleInfo, this.btReadOnlyMode);
        }

        public void Update(IAccessRoleInfo accessRoleInfo, bool btReadOnlyMode)
        {
            this.currentAccessRole = accessRoleInfo;
            this.btReadOnlyMode = btReadOnlyMode;
            ItemRefreshed();
        }

        public ICommand UnlockCommand
        {
            get
            {
                // A new Command is created on each read, but the unlockTask field they share makes
                // taps during a running unlock return at once.
                return new Command(async () =>
                {
                    if (unlockTask != null)
                        return;

                    unlockTask = Unlock();
                    await unlockTask;
                    unlockTask = null;
                });
            }
        }
        Task<bool> unlockTask = null;

        /// <returns>false if password check failed or requiredaccess is null, otherweise true in all other cases.</returns>
        public async Task<bool> Unlock()
        {
            bool ret = false;
            IWriteLockService writeLock;
            // The object returned by Get is disposed when this block ends, and the block encloses
            // the awaited popup and login; without the service nothing is shown and false is
            // returned.
            using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockService>(out writeLock))
            {
                if (writeLock != null)
                {
                    var requiredAccess = GetAccessRole(this.Parameter.RequiredAccessWrite);
                    var requiredAccessRole = writeLock.GetAccessRoleInfo(requiredAccess);

                    // When the service knows no role for the required access, an error
                    // notification is shown for 3000 ms and false is returned without prompting.
                    if (requiredAccessRole == null)
                    {
                        string msg = localization.Texts.GetResource(MessageCannotUnkock);

                        DependencyService.Resolve<INotificationService>()
                            .ShowNotification(msg, NotificationLevel.Error, 3000);
                        return ret; // false
                    }

                    // The input starts empty, and the required digit count comes from the
                    // write-lock service.
                    var passwordViewModel = new DigitPasswordInputViewModel("")
                    {
                        InputStyle = Keyboard.Numeric,
                        RequiredLength = writeLock.RequiredPasswordLength,

                        DialogTitle = String.Format(localization.Texts.GetResource(EnterPasswordForRole), requiredAccessRole.Name),

                        PositiveButtonText = localization.Texts.GetResource(LoginOk),
                        CancelButtonText = localization.Texts.GetResource(LoginCancel),
                        PasswordPlaceholder = localization.Texts.GetResource(PasswordPlaceholder)
                    };

                    var popupResult = await DependencyService.Resolve<IPopupService>().ShowInputPopup(passwordViewModel);
                    // The result becomes true once the popup closes, so a cancelled or dismissed
                    // prompt returns true; only a positive answer can set it back to false.
                    ret = true;

                    if (popupResult == PopupResult.Positive)
                    {
                        var operationResult =
                            await writeLock.LogIn(requiredAccessRole.Role, passwordViewModel.Password);
                        // Only an OK status gives true. For Failed, the message is chosen by
                        // ExtendedStatus; any other non-OK status returns false without a
                        // notification.
                        ret = operationResult.Item1.Status == OperationStatus.OK;

                        if (operationResult.Item1.Status == OperationStatus.Failed)
                        {
                            if (operationResult.Item1.ExtendedStatus == WriteLockStatus.AccessDenied)
                            {
                                string msg = localization.Texts.GetResource(InvalidPasswordMessage);

                                DependencyService.Resolve<INotificationService>()
                                    .ShowNotification(msg, NotificationLevel.Error, 3000);
                            }
                            else
                            {
                                string msg = localization.Texts.GetResource(UnknownAuthFailure);
                                DependencyService.Resolve<INotificationService>()
                                    .ShowNotification(msg, NotificationLevel.Error, 3000);
                            }
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Maps each of the five listed access levels to a role; any other value falls back to
        /// NoAccess, the same as NoAcceptPort.
        /// </summary>
        public AccessRole GetAccessRole(DeviceModel.GenericDeviceModel.AccessLevel accessLevel)
        {
            switch (accessLevel)
            {
                case DeviceModel.GenericDeviceModel.AccessLevel.NoAcceptPort: return AccessRole.NoAccess;
                case DeviceModel.GenericDeviceModel.AccessLevel.ReceptorException: return AccessRole.ServiceAccess;
                case DeviceModel.GenericDeviceModel.AccessLevel.ReceptorMethod: return AccessRole.MaintenanceAccess;
                case DeviceModel.GenericDeviceModel.AccessLevel.ReceptorProperty: return AccessRole.CalibrationAccess;
                case DeviceModel.GenericDeviceModel.AccessLevel.PublisherProperty: return AccessRole.AdminAccess;
                default: return AccessRole.NoAccess;
            }
        }
    }
}
