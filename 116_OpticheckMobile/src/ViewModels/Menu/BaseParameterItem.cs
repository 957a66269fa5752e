/*
 * Wraps a menu endpoint that refers to a device parameter, and works out whether that parameter
 * can be edited. It combines the endpoint's and the parameter's read-only flags, a read-only mode
 * flag and the access role last passed to Update. Change events from both the endpoint and the
 * referenced item go through one private handler, which refreshes the derived properties and then
 * calls each attached subscriber on the main thread. Unlock asks the write-lock service for the
 * role that matches the parameter's write level, prompts for a numeric password and logs in with
 * it. ConfirmEditValue shows an optional confirmation popup before a value is edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DeviceModel.GenericDeviceModel;
using HMI.Base.Communication;
using DeviceModel.ParameterModel;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using LogLibrary;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using OpticheckMobile.Services;
using OpticheckMobile.ViewModels.Base;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using TextResources;
using TextResources.ResourceManager;
using HMI.Runtime.Mobile.Services;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using static System.Net.Mime.MediaTypeNames;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using DeviceModel.LocalizationModel;
using HMI.Core.Resources;
using DeviceModel.MenuModel;
using HMI.Core.DeviceAccess;
using TextType = DeviceModel.LocalizationModel.TextType;

namespace OpticheckMobile.ViewModels.Menu
{
    public abstract class BaseParameterItem : BaseMenuItem, IModelMenuItem
    {
        #region Fields
        /// <summary>
        /// These are keys looked up in the localized text resources for the unlock dialog and its
        /// error notifications, not the display text itself.
        /// </summary>
        const string InvalidPasswordMessage = "invalid_password";
        const string PasswordPlaceholder = "password_placeholder";
        const string LoginCancel = "action_cancel";
        const string LoginOk = "action_positive_ok";
        const string EnterPasswordForRole = "enter_password_for_role";
        const string MessageCannotUnkock = "message_cannot_unlock";
        const string UnknownAuthFailure = "failure_check_device_usage";

        /// <summary>
        /// Set by Update. While it is null, a parameter that would otherwise be writable counts as
        /// locked.
        /// </summary>
        private IAccessRoleInfo currentAccessRole;
        private readonly MenuEndpoint endpoint;
        /// <summary>
        /// Holds the subscribers of ItemChanged and also serves as the lock object that guards this
        /// list.
        /// </summary>
        private readonly List<ItemChangedEvent> attachedEvents = new List<ItemChangedEvent>();
        protected readonly LocalizationService localization;
        protected readonly HMI.Controls.Mobile.Services.IPopupService popupService;
        protected readonly HMI.Runtime.Mobile.Services.IDeviceSpecificPropertyRepository propertyRepository;
        /// <summary>
        /// The unlock in progress, if any. UnlockCommand checks it so that repeated taps are
        /// ignored until the running unlock ends.
        /// </summary>
        private Task<bool> unlockTask;
        /// <summary>
        /// Starts as true, so until Update passes false the item is neither locked, editable nor
        /// writable.
        /// </summary>
        private bool btReadOnlyMode = true;
        #endregion

        #region Constructors
        /// <summary>
        /// The text delegate reads the referenced item's text.
        /// </summary>
        public BaseParameterItem(MenuEndpoint endpoint, LocalizationService localization, ILogger logger)
            : base(new DelegateTextResource(() => endpoint.ReferencedItem.TextProvider.GetText(TextType.LABEL)), logger)
        {
            this.endpoint = endpoint ?? throw new ArgumentNullException("endpoint");
            this.localization = localization ?? throw new ArgumentNullException("localization");
            // The as-cast yields null when the referenced item is not an IParameter. The access
            // properties and Unlock all read Parameter, so they rely on the item being one.
            Parameter = endpoint.ReferencedItem as IParameter;
            // Both services are resolved once here. The popup service and the property repository
            // are kept for ConfirmEditValue.
            popupService = DependencyService.Resolve<HMI.Controls.Mobile.Services.IPopupService>();
            propertyRepository = DependencyService.Resolve<HMI.Runtime.Mobile.Services.IDeviceSpecificPropertyRepository>();
        }

        /// <summary>
        /// The factory returns null for every request, so a parameter item opens no page of its own
        /// through it.
        /// </summary>
        protected override Func<BaseMenuItem, Type, HMI.Controls.Mobile.Navigation.Infrastructure.NavigationInfo, Page> CreatePageFactory() => (bmi, type, navInfo) => null;
        #endregion

        #region Properties

        public IParameter Parameter { get; private set; }

        public bool IsValueList { get; protected set; } = false;

        public override bool IsValid => endpoint.Valid && endpoint.ReferencedItem.Valid;

        public ItemState State => endpoint.ReferencedItem.ItemState;

        public bool IsSynchronizing => endpoint.ReferencedItem.ItemState == ItemState.SynchronizationRunning;

        public bool IsModified => endpoint.ReferencedItem.ItemState == ItemState.Modified;

        public bool IsLocked
        {
            // True only when the parameter could otherwise be written but the current role is
            // missing or too low. The check compares the numeric order of the AccessRole values:
            // the item is locked when the role mapped from RequiredAccessWrite is greater than the
            // current role.
            get
            {
                // An item that cannot be written at all is reported as not locked, because
                // unlocking would not make it editable.
                if (endpoint.IsReadOnly)
                {
                    return false;
                }
                if (Parameter.IsReadOnly)
                {
                    return false;
                }
                if (btReadOnlyMode)
                {
                    return false;
                }
                AccessRole required = GetAccessRole(Parameter.RequiredAccessWrite);
                if (currentAccessRole is null)
                {
                    return true;
                }
                return required > currentAccessRole.Role;
            }
        }

        /// <summary>
        /// Requires the item to be writable and also not locked by role. IsWritable checks the same
        /// flags but ignores the role.
        /// </summary>
        public bool IsEditable => !endpoint.IsReadOnly && !Parameter.IsReadOnly && !IsLocked && !btReadOnlyMode;

        public bool IsWritable => !endpoint.IsReadOnly && !Parameter.IsReadOnly && !btReadOnlyMode;

        /// <summary>
        /// IsEditable already contains every condition of IsWritable, so this gives the same result
        /// as IsEditable.
        /// </summary>
        public bool IsAvailable => IsEditable && IsWritable;

        /// <summary>
        /// The model events are forwarded through OnItemChanged so that ItemRefreshed runs first
        /// and subscribers are called on the main thread. The model handler is added with the first
        /// subscriber and removed with the last, so it runs once per change.
        /// </summary>
        public new event ItemChangedEvent ItemChanged
        {
            // Only the first subscriber attaches the shared handler to the endpoint and the
            // referenced item; later subscribers are just added to the list. The attach happens
            // after the lock is released.
            add
            {
                lock (attachedEvents)
                {
                    attachedEvents.Add(value);
                    if (attachedEvents.Count > 1)
                        return;
                }
                endpoint.ItemChanged += OnItemChanged;
                endpoint.ReferencedItem.ItemChanged += OnItemChanged;
            }
            remove
            {
                lock (attachedEvents)
                {
                    // Returns early when the delegate was not in the list or other subscribers
                    // remain. The model handlers are therefore detached only when the list becomes
                    // empty.
                    if (!attachedEvents.Remove(value) || attachedEvents.Count > 0)
                        return;
                }
                endpoint.ItemChanged -= OnItemChanged;
                endpoint.ReferencedItem.ItemChanged -= OnItemChanged;
            }
        }

        /// <summary>
        /// Refreshes the bound properties on the thread that raised the event, then queues each
        /// subscriber on the main thread. The loop runs under the lock so the list cannot change
        /// while it is enumerated; the queued calls themselves run later, outside the lock.
        /// </summary>
        private void OnItemChanged(object sender, ItemChangedEventArgs e)
        {
            ItemRefreshed();
            lock (attachedEvents)
            {
                foreach (var item in attachedEvents)
                {
                    var local = item;
                    MainThread.BeginInvokeOnMainThread(() => local(this, e));
                }
            }
        }

        /// <summary>
        /// Raises change notifications for the properties that depend on model state, role and
        /// read-only mode. Subclasses can override this to add their own.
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

        #region Methods

        /// <summary>
        /// Replaces only the role and keeps the current read-only mode.
        /// </summary>
        public void Update(IAccessRoleInfo accessRoleInfo)
        {
            Update(accessRoleInfo, btReadOnlyMode);
        }

        /// <summary>
        /// Both values feed IsLocked, IsEditable and IsWritable, so ItemRefreshed runs right after
        /// they are set to update bindings.
        /// </summary>
        public void Update(IAccessRoleInfo accessRoleInfo, bool btReadOnlyMode)
        {
            this.currentAccessRole = accessRoleInfo;
            this.btReadOnlyMode = btReadOnlyMode;
            ItemRefreshed();
        }
        #endregion

        #region Unlock Logic

        public ICommand UnlockCommand
        {
            get
            {
                // A new Command is created on every read of the getter. The guard against running
                // twice therefore lives in the unlockTask field, not in the command: a second
                // execution while an unlock is running returns at once.
                return new Command(async () =>
                {
                    if (unlockTask != null)
                    {
                        return;
                    }
                    unlockTask = Unlock();
                    await unlockTask;
                    unlockTask = null;
                });
            }
        }


        /// <summary>
        /// Returns false when no write-lock service is registered or no role matches the
        /// parameter's write level. When the password popup closes with Yes, the result is whether
        /// the login succeeded.
        /// </summary>
        public async Task<bool> Unlock()
        {
            bool rv = false;
            if (DependencyService.Resolve<IServiceManager>().IsServiceRegistered(typeof(IWriteLockService)))
            {
                // The using block disposes the handle returned by Get when the block ends,
                // including on the early return below.
                using (DependencyService.Resolve<IServiceManager>().Get<IWriteLockService>(out var writeLock))
                {
                    AccessRole paramAccessRole = GetAccessRole(Parameter.RequiredAccessWrite);

                    var accessRoles = await writeLock.GetAccessRoles();

                    // Item2 holds the list of roles. A null list and a missing role both lead to
                    // the cannot-unlock notification and a result of false.
                    var requiredAccessRole = accessRoles.Item2?.FirstOrDefault(a => a.Role == paramAccessRole);
                    if (requiredAccessRole is null)
                    {
                        string message = localization.Texts.GetResource(MessageCannotUnkock);
                        DependencyService.Resolve<INotificationService>().ShowNotification(message, NotificationLevel.Error);
                        return rv;
                    }

                    var passwordViewModel = DependencyService.Resolve<DigitPasswordInputViewModel>();
                    passwordViewModel.InputStyle = Keyboard.Numeric;
                    // The required password length comes from the write-lock service. The dialog
                    // title formats the localized prompt with the role's name.
                    passwordViewModel.RequiredLength = writeLock.RequiredPasswordLength;
                    passwordViewModel.DialogTitle = String.Format(localization.Texts.GetResource(EnterPasswordForRole), requiredAccessRole.Name.Value);
                    passwordViewModel.PositiveButtonText = localization.Texts.GetResource(LoginOk);
                    passwordViewModel.CancelButtonText = localization.Texts.GetResource(LoginCancel);
                    passwordViewModel.Placeholder = localization.Texts.GetResource(PasswordPlaceholder);

                    var passwordResult = await DependencyService.Resolve<HMI.Controls.Mobile.Services.IPopupService>().ShowInputPopup(passwordViewModel);
                    rv = true;
                    // Only a Yes result from the popup goes on to the login.
                    if (passwordResult is PopupResult popupResult && popupResult == PopupResult.Yes)
                    {
                        var loginResult = await writeLock.LogIn(requiredAccessRole.Role, passwordViewModel.Password);

                        // Only a Failed status shows a message. Any other status that is not
                        // Success returns false without a notification.
                        rv = loginResult.Item1.Status == RequestStatus.Success;
                        if (loginResult.Item1.Status == RequestStatus.Failure)
                        {
                            // InvalidPassword gets its own message. Every other extended status
                            // falls back to the general failure text.
                            if (loginResult.Item1.ExtendedStatus == WriteLockStatus.InvalidPassword)
                            {
                                string message = localization.Texts.GetResource(InvalidPasswordMessage);
                                DependencyService.Resolve<INotificationService>().ShowNotification(message, NotificationLevel.Error);
                            }
                            else
                            {
                                string message = localization.Texts.GetResource(UnknownAuthFailure);
                                DependencyService.Resolve<INotificationService>().ShowNotification(message, NotificationLevel.Error);
                            }
                        }
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// Asks for confirmation only when both a ConfirmTitle and a ConfirmDescription property
        /// exist for this parameter's id. If either is missing it returns true without showing a
        /// popup; otherwise only a Yes answer returns true.
        /// </summary>
        protected async Task<bool> ConfirmEditValue()
        {
            if (propertyRepository.TryGetProperty<ITextResource>(Parameter.Id, MetaPropertyType.ConfirmTitle, out var confirmQuestion) && propertyRepository.TryGetProperty<ITextResource>(this.Parameter.Id, MetaPropertyType.ConfirmDescription, out var confirmAnswer))
            {
                var confirmation = DependencyService.Resolve<HMI.Controls.Mobile.Controls.Popup.ViewModels.PopupViewModel>();
                confirmation.DialogTitle = confirmQuestion.Value;
                confirmation.DialogDescription = confirmAnswer.Value;
                var answer = await popupService.ShowPopup(confirmation);
                return answer == PopupResult.Yes;
            }
            return true;
        }

        /// <summary>
        /// Unknown access levels map to User, so they need no unlock.
        /// </summary>
        public AccessRole GetAccessRole(AccessLevel accessLevel)
        {
            // Each AccessLevel maps to the AccessRole with the matching name.
            switch (accessLevel)
            {
                case AccessLevel.USER:
                    return AccessRole.User;
                case AccessLevel.OPERATOR:
                    return AccessRole.Operator;
                case AccessLevel.EXPERT:
                    return AccessRole.Expert;
                case AccessLevel.SERVICE:
                    return AccessRole.Service;
                case AccessLevel.FACTORY:
                    return AccessRole.Factory;
                default:
                    return AccessRole.User;
            }
        }
        #endregion

    }
}
