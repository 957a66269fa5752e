/*
 * Presents the device's access roles and one password editor each for the operator and expert
 * roles, all backed by the write-lock service. The constructor binds a PasswordController to each
 * role through lambdas that call the service for that role, and wraps each controller in a
 * PasswordEditViewModel. Initialize hooks the transaction stage's commit events and runs Refresh,
 * which reads the roles, pushes their password state into the controllers, sets CurrentRole and
 * updates the editors. IsBusy is held while a refresh, a login or a staged commit runs, and role
 * selection awaits isBusyTask first. A role-read event for a role other than CurrentRole closes
 * open popups and refreshes on the main thread.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Controls.Mobile.Services;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using TextResources;
using WriteLockPlugin.UI.Mobile.Internationalization;
using WriteLockPlugin.UI.Mobile.Views;

namespace WriteLockPlugin.UI.Mobile.ViewModels
{
    public class MainViewModel : MobileViewModel<WriteLockPluginUIMobileTexts>
    {
        /// <summary>
        /// Source of the role list and the password settings, and the target of logins, disables
        /// and password writes.
        /// </summary>
        private readonly IWriteLockService writeLock;
        /// <summary>
        /// Both controllers are shared with the edit view models built below, so state a controller
        /// changes is what its editor shows after Update.
        /// </summary>
        private readonly PasswordController operatorPasswordController;
        private readonly PasswordController expertPasswordController;

        private bool isBusy;
        /// <summary>
        /// Null means there is nothing to wait for; ExecuteSelectRole awaits this before it reads
        /// the roles.
        /// </summary>
        private TaskCompletionSource<bool> isBusyTask; // task is completed when 'IsBusy' is changed back to 'false'

        public MainViewModel(MobilePlugin plugin, IWriteLockService writeLockService, WriteLockPluginUIMobileTexts texts) : base(plugin, texts)
        {
            this.writeLock = writeLockService;
            // The lambdas fix the role, so the controller calls the service without knowing the
            // role argument; the required length and the write-only flag are read once, here.
            operatorPasswordController = new PasswordController(AccessRole.Operator, Texts, Plugin.TransactionStage,
                writeLock.RequiredPasswordLength, writeLock.WriteOnlyPasswords,
                () => writeLock.DisablePassword(AccessRole.Operator),
                x => writeLock.EnableAndSetPassword(AccessRole.Operator, x)); 
            expertPasswordController = new PasswordController(AccessRole.Expert, Texts, Plugin.TransactionStage,
                writeLock.RequiredPasswordLength, writeLock.WriteOnlyPasswords,
                () => writeLock.DisablePassword(AccessRole.Expert),
                x => writeLock.EnableAndSetPassword(AccessRole.Expert, x)); 

            OperatorPassword = new PasswordEditViewModel(operatorPasswordController, texts);
            ExpertPassword = new PasswordEditViewModel(expertPasswordController, texts);

            // Starting busy creates isBusyTask, so a role selection made before the first Refresh
            // finishes waits for it.
            IsBusy = true;
        }

        public override async Task Initialize()
        {
            // Opened from the drawer gives a Back item; any other navigation source gives Home.
            ToolbarConfig.NavigationItem = (Plugin.NavigationInfo.Source == NavigationInfo.NavigationSource.Drawer)
                ? NavigationItemType.Back
                : NavigationItemType.Home;
            
            // Staged commits mark the view busy for their duration, so role selection waits until
            // the device writes end.
            Plugin.TransactionStage.PreCommitTransactions += OnPreCommitTransactions;
            Plugin.TransactionStage.PostCommitTransactions += OnPostCommitTransactions;

            // Refresh runs before base.Initialize, so the controllers and CurrentRole are loaded
            // by the time base initialization runs.
            await Refresh();
            await base.Initialize();
        }
        
        /// <summary>
        /// Returns the status of the role read; on success each operator or expert role gives its
        /// controller an enabled flag (the negation of IsPasswordDisabled) and its password.
        /// </summary>
        public async Task<RequestStatus> Refresh()
        {
            IsBusy = true;
            (var result, var accessRoles) = await writeLock.GetAccessRoles();

            if (result.Status == RequestStatus.Success)
            {
                foreach (var role in accessRoles)
                {
                    switch (role.Role)
                    {
                        case AccessRole.Operator:
                            operatorPasswordController.UpdateState(!role.IsPasswordDisabled, role.Password);
                            break;
                        case AccessRole.Expert:
                            expertPasswordController.UpdateState(!role.IsPasswordDisabled, role.Password);
                            break;
                    }

                    // If several roles report being logged in, the last one wins; if none does,
                    // CurrentRole keeps its earlier value.
                    if (role.IsLoggedIn)
                    {
                        CurrentRole = new RoleViewModelItem(role);
                    }
                }

            }
            else
            {
                // On failure the controllers keep their old state, but the editors are still
                // updated and IsBusy is still cleared below.
                Logger.Error($"WriteLockPlugin - failed to read the current access roleDetails.");
            }

            // Copies the controllers' state into the bound toggle and password properties.
            OperatorPassword.Update();
            ExpertPassword.Update();
            
            // Clearing busy completes the pending isBusyTask and releases any role selection
            // waiting on it.
            IsBusy = false;
            return result.Status;
        }

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                SetProperty(ref isBusy, value);

                // Setting false completes the waiting task once and drops it; setting true creates
                // a fresh one only when none is pending.
                if (isBusyTask != null && !value) // done busy so resume waiting task
                {
                    isBusyTask.TrySetResult(true);
                    isBusyTask = null;
                }
                else if (value && isBusyTask == null) // busy changed to true: new wait task
                {
                    // Two true sets in a row keep the same task, so one later false releases every
                    // waiter.
                    isBusyTask = new TaskCompletionSource<bool>();
                }
            }
        }

        public PasswordEditViewModel OperatorPassword { get; }

        public PasswordEditViewModel ExpertPassword { get; }

        public string CurrentRoleText => Texts.CurrentRole.Value;

        private RoleViewModelItem currentRole;

        public RoleViewModelItem CurrentRole
        {
            get => currentRole;
            set => SetProperty(ref currentRole, value);
        }


        private AsyncRelayCommand selectRole;

        public ICommand SelectRole
            => selectRole ?? (selectRole = new AsyncRelayCommand(ExecuteSelectRole));

        /// <summary>
        /// Checks for unwritten data, waits out busy work, reads the roles afresh and shows the
        /// selection popup; it logs in only after a Yes whose chosen role differs from CurrentRole.
        /// </summary>
        private async Task ExecuteSelectRole()
        {
            bool permitChange = true;

            if (Plugin.HasUnwrittenData)
            {
                (_, bool commit, bool discard) = await ShowUnwrittenDataPopup();
                // Cancelling the unwritten-data popup leaves both flags false and aborts the
                // selection.
                permitChange = commit || discard;
            }

            if (permitChange)
            {
                // Waiting first means the role list is read only after an ongoing refresh, login
                // or commit completes.
                await (isBusyTask?.Task ?? Task.CompletedTask);

                (var result, var accessRoles) = await writeLock.GetAccessRoles();

                if (result.Status == RequestStatus.Success)
                {
                    var selectRoleViewModel = new SelectRoleViewModel(
                        accessRoles, Texts,
                        writeLock.RequiredPasswordLength);

                    // CurrentRole may still be unset here; Refresh sets it only when some role
                    // reports being logged in.
                    if (await DependencyService.Resolve<IPopupService>().ShowPopup(new SelectRoleView(selectRoleViewModel)) == PopupResult.Yes
                        && selectRoleViewModel.CurrentRole.Id != CurrentRole?.Id)
                    {
                        // A password is passed only for a protected role; otherwise null goes
                        // through and LoginAs skips its password check.
                        await LoginAs(selectRoleViewModel.CurrentRole.Id,
                            selectRoleViewModel.CurrentRole.IsPasswordProtected,
                            selectRoleViewModel.CurrentRole.IsPasswordProtected ? selectRoleViewModel.Password : null);
                    }
                }
            }
        }

        /// <summary>
        /// A protected role with a null password is rejected with a three-second error notification
        /// before the service is called; an empty string still goes on to the service.
        /// </summary>
        private async Task LoginAs(AccessRole roleId, bool needsPassword, string stringPassword = null)
        {
            if (needsPassword && stringPassword == null)
            {
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(Texts.InvalidPassword.Value,
                    NotificationLevel.Error, 3000);
                return;
            }

            IsBusy = true;

            (var result, var roleDetails) = await writeLock.LogIn(roleId, stringPassword);

            // Role details can come back with a failed result; CurrentRole follows them whenever
            // they are present.
            if (roleDetails != null)
            {
                CurrentRole = new RoleViewModelItem(roleDetails);
            }

            if (!result.IsSuccess)
            {
                // Wrong and invalid passwords share one message; every other extended status shows
                // the generic failure text.
                ITextResource message = (result.ExtendedStatus == WriteLockStatus.WrongPassword
                                         || result.ExtendedStatus == WriteLockStatus.InvalidPassword)
                    ? Texts.InvalidPassword
                    : Texts.UnknownFailure;
                await DependencyService.Resolve<INotificationService>().ShowNotificationAsync(message.Value,
                    NotificationLevel.Error, 3000);
            }

            // Busy is cleared only after the notification call completes, so a waiting role
            // selection resumes after it.
            IsBusy = false;
        }

        private void OnPreCommitTransactions(object sender, EventArgs args) => IsBusy = true;
        private void OnPostCommitTransactions(object sender, EventArgs args) => IsBusy = false;


        // events
        #region Service-Events

        [EventSubscription(typeof(AccessRoleReadEvent))]
        public void AccessRoleRead(IAccessRoleInfo role)
        { 
            // The work is posted to the main thread because it closes popups and changes bound
            // properties.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                // A null CurrentRole counts as different, so the first read event after a failed
                // Refresh also triggers a refresh.
                if (CurrentRole?.Id != role.Role)
                {
                    // switched role, so close open popups...
                    await DependencyService.Resolve<IPopupService>().TryClosePopup();
                    await Refresh();
                }
            });
        }

        #endregion
    }
}
