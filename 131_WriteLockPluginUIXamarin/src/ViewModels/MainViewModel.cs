/*
 * Drives a write-lock settings screen: MainViewModel reads the access roles from
 * IWriteLockService, shows the logged-in role, lets the user log in as another role, and offers an
 * editor for the operator and the expert password. Each PasswordEditViewModel forwards user
 * actions to a PasswordController, which stages password changes in the plugin's transaction stage
 * and records their results in a PasswordState. Refresh writes service data into both controllers
 * before calling the editors' Update, so the editors copy current state. IsBusy is raised during
 * refresh, login and commit, and role selection awaits the task behind it.
 */
using HMI.Base.Communication;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Navigation.Infrastructure;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using WriteLockPlugin.UI.Xamarin.Internationalization;
using WriteLockPlugin.UI.Xamarin.Views;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace WriteLockPlugin.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Screen model for the write-lock page; it starts busy, so a role selection made before the
    /// first Refresh waits for it.
    /// </summary>
    public class MainViewModel : MobileViewModel<WriteLockPluginUIXamarinTexts>
    {
        private readonly IWriteLockService writeLock;
        private readonly PasswordController operatorPasswordController;
        private readonly PasswordController expertPasswordController;
        private bool isBusy;
        /// <summary>
        /// Awaited by ExecuteSelectRole; exists only while IsBusy is true and is completed and
        /// dropped when it turns false.
        /// </summary>
        private TaskCompletionSource<bool> isBusyTask;
        private RoleViewModelItem currentRole;
        /// <summary>
        /// Created on first access of SelectRole.
        /// </summary>
        private AsyncCommand selectRole;

        public MainViewModel(MobilePlugin plugin, IWriteLockService writeLockService, WriteLockPluginUIXamarinTexts texts) : base(plugin, texts)
        {
            writeLock = writeLockService;
            // Each controller gets closures bound to its own role, so it can disable or write that
            // role's password through the service; both share the plugin's transaction stage and
            // the service's length and write-only settings.
            operatorPasswordController = new PasswordController(
                AccessRole.OPERATOR,
                Texts,
                plugin.TransactionStage,
                writeLockService.RequiredPasswordLength,
                writeLockService.WriteOnlyPasswords,
                () => writeLockService.DisablePassword(AccessRole.OPERATOR),
                pw => writeLockService.EnableAndSetPassword(AccessRole.OPERATOR, pw));
            expertPasswordController = new PasswordController(
                AccessRole.EXPERT,
                Texts,
                plugin.TransactionStage,
                writeLockService.RequiredPasswordLength,
                writeLockService.WriteOnlyPasswords,
                () => writeLockService.DisablePassword(AccessRole.EXPERT),
                pw => writeLockService.EnableAndSetPassword(AccessRole.EXPERT, pw));
            // The editors read the controllers' state here, before any Refresh, so they show
            // defaults until Refresh calls Update.
            OperatorPassword = new PasswordEditViewModel(operatorPasswordController, texts);
            ExpertPassword = new PasswordEditViewModel(expertPasswordController, texts);

            // Setting true here creates isBusyTask, which the first Refresh completes.
            IsBusy = true;
        }

        /// <summary>
        /// Shows a home button when the page was opened from home and a back button otherwise, ties
        /// commit events to IsBusy, loads the roles, and only then runs the base initialization.
        /// </summary>
        public override async Task Initialize()
        {
            ToolbarConfig.NavigationItem = Plugin.NavigationInfo.Source == NavigationInfo.NavigationSource.HOME ? NavigationItemType.HOME : NavigationItemType.BACK;
            Plugin.TransactionStage.PreCommitTransactions += OnPreCommitTransactions;
            Plugin.TransactionStage.PostCommitTransactions += OnPostCommitTransactions;

            await Refresh();

            await base.Initialize();
        }

        /// <summary>
        /// Triggers a refresh of all underlying data
        /// </summary>
        /// <returns>Returns the status of reading the access roles</returns>
        public async Task<OperationStatus> Refresh()
        {
            IsBusy = true;

            // On a failed read the controllers keep their previous state, yet the editors below
            // are still refreshed from it and IsBusy is cleared.
            var (configResult, roles) = await writeLock.GetAccessRoles();
            if (configResult.Status == OperationStatus.OK)
            {
                foreach (var role in roles)
                {
                    // Only the operator and expert roles have a password editor; other roles are
                    // skipped here but can still become CurrentRole below.
                    switch (role.Role)
                    {
                        case AccessRole.OPERATOR:
                            // The service reports whether the password is disabled, so the flag is
                            // inverted to mean the password is set. UpdateState also discards any
                            // pending edit.
                            operatorPasswordController.UpdateState(!role.IsPasswordDisabled, role.Password);
                            break;
                        case AccessRole.EXPERT:
                            expertPasswordController.UpdateState(!role.IsPasswordDisabled, role.Password);
                            break;
                    }

                    // If several roles report being logged in, the last one wins; if none does,
                    // CurrentRole keeps its previous value.
                    if (role.IsLoggedIn)
                    {
                        CurrentRole = new RoleViewModelItem(role);
                    }
                }
            }
            else
            {
                Logger.Error($"{nameof(WriteLockPlugin)} - failed to read the current access roleDetails.");
            }

            OperatorPassword.Update();
            ExpertPassword.Update();

            IsBusy = false;
            return configResult.Status;
        }

        public bool IsBusy
        {
            get { return isBusy; }
            // A change to true creates a TaskCompletionSource unless an unfinished one exists,
            // and a change to false completes it. ExecuteSelectRole awaits this so
            // it does not read roles while a refresh, login or commit is running.
            set
            {
                SetProperty(ref isBusy, value);
                if (isBusyTask != null && !value)
                {
                    isBusyTask.TrySetResult(true);
                    isBusyTask = null;
                }
                else if (value && isBusyTask == null)
                {
                    // A repeated true keeps the existing source, so every waiter is released by
                    // the same change to false.
                    isBusyTask = new TaskCompletionSource<bool>();
                }
            }
        }

        public PasswordEditViewModel OperatorPassword { get; }
        public PasswordEditViewModel ExpertPassword { get; }
        public string CurrentRoleText => Texts.CurrentRole.Value;

        public RoleViewModelItem CurrentRole
        {
            get => currentRole;
            set => SetProperty(ref currentRole, value);
        }

        /// <summary>
        /// Created once, so bindings keep receiving the same command instance.
        /// </summary>
        public ICommand SelectRole => selectRole ?? (selectRole = new AsyncCommand(ExecuteSelectRole));

        private async Task ExecuteSelectRole()
        {
            var canProceed = true;
            // With unwritten data the user must answer the popup first; the code continues when
            // the popup reports cancelled or discarded and stops otherwise.
            if (Plugin.HasUnwrittenData)
            {
                var (_, cancelled, discarded) = await ShowUnwrittenDataPopup();
                canProceed = cancelled || discarded;
            }
            if (canProceed)
            {
                // Waits for a running refresh, login or commit to clear IsBusy before reading
                // roles.
                if (isBusyTask != null)
                {
                    await isBusyTask.Task;
                }
                // Roles are read fresh from the service; a failed read ends the command without a
                // message.
                var (connection, roles) = await writeLock.GetAccessRoles();
                if (connection.Status == OperationStatus.OK)
                {
                    var vm = new SelectRoleViewModel(roles, Texts, writeLock.RequiredPasswordLength);
                    if (await DependencyService.Resolve<IPopupService>().ShowAsPopup(new SelectRoleView(vm), vm) ==
                        PopupResult.OK)
                    {
                        // Picking the role that is already current does nothing, while with no
                        // current role any pick logs in. A password is passed only for a protected
                        // role.
                        if (vm.CurrentRole.Id != CurrentRole?.Id)
                        {
                            await LoginAs(vm.CurrentRole.Id, vm.CurrentRole.IsPasswordProtected, vm.CurrentRole.IsPasswordProtected ? vm.Password : null);
                        }
                    }
                }
            }
        }

        private async Task LoginAs(AccessRole roleId, bool needsPassword, string? stringPassword = null)
        {
            // A protected role without a password is refused before any service call, and IsBusy
            // is left unchanged.
            if (needsPassword && stringPassword == null)
            {
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(Texts.InvalidPassword.Value, NotificationLevel.WARNING);
                return;
            }
            IsBusy = true;
            var (loginResult, loggedInRole) = await writeLock.LogIn(roleId, stringPassword);
            // The returned role is shown even when the login failed, so the displayed role follows
            // what the service reports.
            if (loggedInRole != null)
            {
                CurrentRole = new RoleViewModelItem(loggedInRole);
            }
            if (!loginResult.IsSuccess)
            {
                // Both wrong-password statuses show the invalid password text; any other failure
                // shows the generic failure text.
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(loginResult.ExtendedStatus switch
                {
                    WriteLockStatus.WRONG_PASSWORD => Texts.InvalidPassword.Value,
                    WriteLockStatus.LAS_INVALID_PASSWORD => Texts.InvalidPassword.Value,
                    _ => Texts.UnknownFailure.Value
                }, NotificationLevel.WARNING);
            }
            IsBusy = false;
        }

        /// <summary>
        /// A commit marks the page busy, so role selection waits until the staged transactions are
        /// written.
        /// </summary>
        private void OnPreCommitTransactions(object? sender, EventArgs args)
        {
            IsBusy = true;
        }

        private void OnPostCommitTransactions(object? sender, EventArgs args)
        {
            IsBusy = false;
        }

        /// <summary>
        /// The work is posted to the main thread. When the reported role differs from the displayed
        /// one, an open popup such as the role picker is closed as cancelled and the page reloads;
        /// a null CurrentRole always counts as different.
        /// </summary>
        [EventSubscription(typeof(AccessRoleReadEvent))]
        public void AccessRoleRead(IAccessRoleInfo role)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                if (CurrentRole?.Id != role.Role)
                {
                    await DependencyService.Resolve<IPopupService>().TryClosePopup(PopupResult.Cancelled);
                    await Refresh();
                }
            });
        }
    }

    /// <summary>
    /// Stages disable and write changes for one role's password in the transaction stage and
    /// updates PasswordState from their results.
    /// </summary>
    public class PasswordController
    {
        private readonly WriteLockPluginUIXamarinTexts texts;
        private readonly IStage stage;
        private readonly Func<Task<OperationResult<WriteLockStatus>>> disablePassword;
        private readonly Func<string, Task<OperationResult<WriteLockStatus>>> setPassword;
        private readonly string stageTransactionId;
        private readonly string disableTransactionId;

        public PasswordController(
            AccessRole role,
            WriteLockPluginUIXamarinTexts texts,
            IStage stage,
            int requiredPasswordLength,
            bool passwordWriteOnly,
            Func<Task<OperationResult<WriteLockStatus>>> disablePassword,
            Func<string, Task<OperationResult<WriteLockStatus>>> setPassword)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.stage = stage ?? throw new ArgumentNullException(nameof(stage));
            this.disablePassword = disablePassword ?? throw new ArgumentNullException(nameof(disablePassword));
            this.setPassword = setPassword ?? throw new ArgumentNullException(nameof(setPassword));
            Role = role;
            PasswordState = new PasswordState
            {
                RequiredPasswordLength = requiredPasswordLength,
                IsPasswordReadWrite = !passwordWriteOnly
            };
            // Ids include the role's enum name, e.g. stage_password_OPERATOR and
            // stage_disable_password_OPERATOR, so each controller removes only its own staged
            // work.
            stageTransactionId = $"stage_password_{role}";
            disableTransactionId = $"stage_disable_password_{role}";
        }

        public AccessRole Role { get; }

        public PasswordState PasswordState { get; private set; }

        /// <summary>
        /// SetPassword is assigned first; its setter also resets PendingPassword, so reloading from
        /// the service drops an unstaged edit.
        /// </summary>
        public void UpdateState(bool isPasswordSet, string? password)
        {
            PasswordState.SetPassword = password;
            PasswordState.IsPaswordSet = isPasswordSet;
        }

        private void ClearStagedTransactions()
        {
            stage.Remove(stageTransactionId);
            stage.Remove(disableTransactionId);
        }

        /// <summary>
        /// Awaits the outcome of the staged disable; a cancelled transaction leaves the state as it
        /// was.
        /// </summary>
        public async Task DisablePassword()
        {
            // A pending edit is removed first, together with any staged disable, before the
            // disable is staged again.
            if (PasswordState.IsPasswordPending)
            {
                ClearStagedTransactions();
            }
            var disablePasswordResult = await stage.AddDefaultTransaction(disableTransactionId, disablePassword);
            if (disablePasswordResult.WasCancelled)
            {
                return;
            }
            if (disablePasswordResult.Result.Status == OperationStatus.OK)
            {
                DependencyService.Resolve<INotificationService>().ShowNotification(string.Format(texts.RolePasswordDisabled.Value, Role));
                PasswordState.IsPaswordSet = false;
                // The setter also clears PendingPassword.
                PasswordState.SetPassword = string.Empty;
            }
            else
            {
                DependencyService.Resolve<INotificationService>().ShowNotification(string.Format(texts.RolePasswordNotDisabled.Value, Role), NotificationLevel.WARNING);
            }
        }

        /// <summary>
        /// Stages writing the given password, or drops this role's staged work when nothing
        /// differs.
        /// </summary>
        public async Task SetPassword(string password)
        {
            PasswordState.PendingPassword = password;
            // Example in read-write mode: set '1234' and new '1234' is not pending, so staged work
            // is removed; new '5678' is pending and gets staged. In write-only mode any non-empty
            // value is pending.
            if (!PasswordState.IsPasswordPending)
            {
                ClearStagedTransactions();
                return;
            }
            // The delegate reads PendingPassword when it is invoked, not now, so it writes the
            // latest pending value; the old and new values are passed alongside it.
            var setPasswordResult = await stage.AddValueTransaction(stageTransactionId, () => setPassword(PasswordState.PendingPassword), PasswordState.SetPassword, PasswordState.PendingPassword);
            if (setPasswordResult.WasCancelled)
            {
                return;
            }
            if (setPasswordResult.Result.Status == OperationStatus.OK)
            {
                DependencyService.Resolve<INotificationService>().ShowNotification(texts.PasswordWritten.Value);
                // This also copies the value into PendingPassword, so in read-write mode nothing
                // is pending afterwards.
                PasswordState.SetPassword = PasswordState.PendingPassword;
                PasswordState.IsPaswordSet = true;
            }
            else
            {
                DependencyService.Resolve<INotificationService>().ShowNotification(texts.InvalidPassword.Value, NotificationLevel.WARNING);
            }
        }
    }

    /// <summary>
    /// Bindable editor for one role's password: a switch enables or disables it and an edit command
    /// changes it, both through the PasswordController.
    /// </summary>
    public class PasswordEditViewModel : NotificationObject
    {
        const string HiddenPassword = "****";
        private readonly AccessRole role;
        private readonly WriteLockPluginUIXamarinTexts texts;
        private readonly PasswordController controller;
        /// <summary>
        /// Real password; the Password property masks it while hidden, so the commands read this
        /// field directly.
        /// </summary>
        private string? password;
        private bool isPasswordEnabled;
        private AsyncCommand? togglePasswordEnabled;
        private AsyncCommand editPassword;
        private bool isPasswordHidden = true;

        public PasswordEditViewModel(PasswordController passwordController, WriteLockPluginUIXamarinTexts texts)
        {
            controller = passwordController ?? throw new ArgumentNullException(nameof(passwordController));
            role = passwordController.Role;
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            IsPasswordReadWrite = controller.PasswordState.IsPasswordReadWrite;

            Update();
        }

        public bool IsPasswordReadWrite { get; }

        public string PasswordText => texts.Password.Value;

        public string? Password
        {
            get => IsPasswordHidden ? HiddenPassword : password;
            set => SetProperty(ref password, value);
        }

        public bool IsPasswordHidden
        {
            get => isPasswordHidden;
            set
            {
                SetProperty(ref isPasswordHidden, value);
                // Password's getter depends on this flag, so its change is raised too and the view
                // swaps mask and text.
                RaisePropertyChanged(nameof(Password));
            }
        }

        public string EnablePasswordText => string.Format(texts.UsePasswordForRole.Value, role);

        public bool IsPasswordEnabled
        {
            get => isPasswordEnabled;
            set => SetProperty(ref isPasswordEnabled, value);
        }

        public IAsyncCommand TogglePasswordEnabled => togglePasswordEnabled ??= new AsyncCommand(ExecuteTogglePasswordEnabled);

        private async Task ExecuteTogglePasswordEnabled()
        {
            // The command runs after the switch has already changed IsPasswordEnabled, so the new
            // value tells which way the user toggled it. A cancelled or refused disable leaves the
            // password set, and the switch on.
            if (!IsPasswordEnabled)
            {
                await controller.DisablePassword();
                IsPasswordEnabled = controller.PasswordState.IsPaswordSet;
            }
            else
            {
                // With a password pending or set, the current field is staged again; in read-write
                // mode a value equal to the written one is not pending, so SetPassword only
                // removes this role's staged transactions.
                if (controller.PasswordState.HasPassword)
                {
                    await controller.SetPassword(password);
                }
                else
                {
                    var (okClicked, newPassword) = await ShowPasswordPopup();
                    if (okClicked)
                    {
                        Password = newPassword;
                        await controller.SetPassword(newPassword);
                    }
                    else
                    {
                        // Cancelling the popup turns the switch back off, since no password exists
                        // to enable.
                        IsPasswordEnabled = false;
                    }
                }
            }
        }

        public IAsyncCommand EditPassword => editPassword ??= new AsyncCommand(ExecuteEditPassword);

        private async Task ExecuteEditPassword()
        {
            // Passes the real value, not the mask, so the popup opens with the current password
            // and the edit title.
            var (okClicked, newPassword) = await ShowPasswordPopup(password);
            if (okClicked)
            {
                Password = newPassword;
                await controller.SetPassword(newPassword);
            }
        }

        /// <summary>
        /// An empty or null current password gives the type-a-password title, any other value the
        /// edit title; both are formatted with the role. The entered value is returned even on
        /// cancel, so callers check okClicked.
        /// </summary>
        private async Task<(bool okClicked, string password)> ShowPasswordPopup(string? currentPassword = "")
        {
            var viewModel = new DigitPasswordInputViewModel(currentPassword)
            {
                RequiredLength = controller.PasswordState.RequiredPasswordLength,
                DialogTitle = string.Format(string.IsNullOrEmpty(currentPassword) ? texts.TypeAPasswordForRole.Value : texts.EditRolePassword.Value, role),
                PositiveButtonText = texts.Ok.Value,
                CancelButtonText = texts.Cancel.Value,
                Placeholder = texts.EnterPasswordPlaceholder.Value
            };

            var result = await DependencyService.Resolve<IPopupService>().ShowInputPopup(viewModel, true);

            return (result == PopupResult.OK, viewModel.Password);
        }

        /// <summary>
        /// Copies the controller's state into the bindings; called from the constructor and after
        /// each Refresh.
        /// </summary>
        public void Update()
        {
            IsPasswordEnabled = controller.PasswordState.IsPaswordSet;
            Password = controller.PasswordState.SetPassword;
        }
    }

    /// <summary>
    /// Shared by a controller and its editor: SetPassword holds the value last known to be written,
    /// PendingPassword the value the user wants.
    /// </summary>
    public class PasswordState
    {
        /// <summary>
        /// Default only; PasswordController always assigns the service's required length.
        /// </summary>
        public int RequiredPasswordLength { get; set; } = 4;
        public string PendingPassword { get; set; } = string.Empty;
        public bool IsPasswordReadWrite { get; set; }

        private string setPassword = string.Empty;
        public string? SetPassword
        {
            get => setPassword;
            set
            {
                setPassword = value;
                // Every assignment resets the pending value to match, so a newly written value
                // clears any edit.
                PendingPassword = value;
            }
        }

        /// <summary>
        /// Read-write mode: pending when both values exist and differ, e.g. set '1234' and pending
        /// '5678' gives true. Write-only mode does not compare, so any non-empty pending value
        /// counts.
        /// </summary>
        public bool IsPasswordPending => IsPasswordReadWrite ? PendingPassword != null && SetPassword != null && PendingPassword != SetPassword : !string.IsNullOrEmpty(PendingPassword);

        public bool IsPaswordSet { get; set; }

        /// <summary>
        /// True when a change is waiting or a password is already in effect; the toggle command
        /// uses it to skip the input popup.
        /// </summary>
        public bool HasPassword => IsPasswordPending || IsPaswordSet;
    }

    public class RoleViewModelItem : NotificationObject
    {
        private readonly IAccessRoleDetails role;
        private bool isSelected;

        public RoleViewModelItem(IAccessRoleDetails role)
        {
            this.role = role ?? throw new ArgumentNullException(nameof(role));

            // Selection starts from the logged-in flag and afterwards changes only through the
            // setter.
            IsSelected = role.IsLoggedIn;
        }

        public AccessRole Id => role.Role;
        public string Name => role.Name;
        public bool IsAvailableForLogin => role.IsAvailableForLogin;
        public bool IsPasswordProtected => role.IsPasswordProtected;

        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }

        /// <summary>
        /// True when this role's CanEditPasswords list contains the operator role; the next line
        /// checks the expert role the same way.
        /// </summary>
        public bool CanEditOperatorPassword => role.CanEditPasswords.Any(r => r == AccessRole.OPERATOR);
        public bool CanEditExpertPassword => role.CanEditPasswords.Any(r => r == AccessRole.EXPERT);
    }
}
