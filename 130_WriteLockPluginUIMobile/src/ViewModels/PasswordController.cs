/*
 * Keeps one role's password state and sends changes through the transaction stage instead of
 * straight to the device. Disabling stages a default transaction, and setting stages a value
 * transaction that carries the old and new password, each under an id that includes the role. The
 * stage result decides the outcome: cancelled leaves the state alone, success updates
 * PasswordState with an info notification, and any other status shows an error. The owner feeds
 * device reads in through UpdateState, and the edit view model calls DisablePassword and
 * SetPassword.
 */
using System;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Controls.Mobile.Services;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using Microsoft.Maui.Controls;
using WriteLockPlugin.UI.Mobile.Extensions;
using WriteLockPlugin.UI.Mobile.Internationalization;

namespace WriteLockPlugin.UI.Mobile.ViewModels;

public class PasswordController
{
    private readonly WriteLockPluginUIMobileTexts texts;
    private readonly IStage stage;
    /// <summary>
    /// Service calls already bound to the role; the stage invokes them, not this class.
    /// </summary>
    private readonly Func<Task<OperationResult<WriteLockStatus>>> disablePassword;
    private readonly Func<string, Task<OperationResult<WriteLockStatus>>> setPassword;
    /// <summary>
    /// Including the role keeps the operator and expert transactions apart, e.g.
    /// "stage_password_Operator" versus "stage_password_Expert".
    /// </summary>
    private readonly string stageTransactionId;
    private readonly string disableTransactionId;

    public PasswordController(AccessRole role, WriteLockPluginUIMobileTexts texts, IStage stage, int requiredPasswordLength, bool passwordWriteOnly,  
        Func<Task<OperationResult<WriteLockStatus>>> disablePassword, Func<string, Task<OperationResult<WriteLockStatus>>> setPassword)
    {
        this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        this.stage = stage ?? throw new ArgumentNullException(nameof(stage));
        this.disablePassword = disablePassword ?? throw new ArgumentNullException(nameof(disablePassword));
        this.setPassword = setPassword ?? throw new ArgumentNullException(nameof(setPassword));
        Role = role;
        PasswordState = new PasswordState();
        PasswordState.RequiredPasswordLength = requiredPasswordLength;
        // In write-only mode IsPasswordPending treats any non-empty pending password as pending,
        // because there is no read value to compare it with.
        PasswordState.IsPasswordReadWrite = !passwordWriteOnly;
        stageTransactionId = $"stage_password_" + Role;
        disableTransactionId = $"stage_disable_password_" + Role;
    }
    
    public AccessRole Role { get; }

    public PasswordState PasswordState { get; private set; }

    /// <summary>
    /// Assigning SetPassword also resets PendingPassword to the same value, so in read-write mode
    /// nothing is pending afterwards.
    /// </summary>
    public void UpdateState(bool isPasswordSet, string password)
    {
        PasswordState.SetPassword = password;
        PasswordState.IsPaswordSet = isPasswordSet;
    }

    /// <summary>
    /// Discards both a staged password write and a staged disable for this role.
    /// </summary>
    private void ClearStagedTransactions()
    {
        stage.Remove(stageTransactionId);
        stage.Remove(disableTransactionId);
    }

    public async Task DisablePassword()
    {
        // A pending new password is dropped before the disable is staged, so this role never has
        // both a write and a disable staged.
        if (PasswordState.IsPasswordPending)
        {
            ClearStagedTransactions();
        }

        var stageResult = await stage.AddDefaultTransaction(disableTransactionId, disablePassword);
        if (stageResult.WasCancelled)
        {
            return;
        }

        if (stageResult.Result.Status == RequestStatus.Success)
        {
            DependencyService.Resolve<INotificationService>().ShowNotification(
                string.Format(texts.RolePasswordDisabled.Value, 
                    Role.GetAccessRoleTranslatedName(texts)), NotificationLevel.Info, 3000);
            // The local state is cleared only after the stage reports success.
            PasswordState.IsPaswordSet = false;
            PasswordState.SetPassword = string.Empty;
        }
        else
        {
            DependencyService.Resolve<INotificationService>().ShowNotification(
                string.Format(texts.RolePasswordNotDisabled.Value, 
                    Role.GetAccessRoleTranslatedName(texts)), NotificationLevel.Error, 3000);
        }
    }

    public async Task SetPassword(string password)
    {
        // Recorded first because IsPasswordPending compares it with SetPassword.
        PasswordState.PendingPassword = password;
        
        // E.g. with "1234" set and "1234" passed in read-write mode, nothing is pending, so any
        // staged write or disable for this role is removed.
        if (!PasswordState.IsPasswordPending)
        {
            ClearStagedTransactions();
            return;
        }

        // The lambda reads PendingPassword when the stage runs it, not when it is staged; the old
        // and new values go to the stage alongside it.
        var stageResult = await stage.AddValueTransaction(stageTransactionId, 
            () => setPassword(PasswordState.PendingPassword),
            PasswordState.SetPassword, PasswordState.PendingPassword);
        if (stageResult.WasCancelled)
        {
            return;
        }

        if (stageResult.Result.Status == RequestStatus.Success)
        {
            DependencyService.Resolve<INotificationService>().ShowNotification(texts.PasswordWritten.Value, 
                NotificationLevel.Info, 3000);
            // Success makes the pending password the set one, which leaves nothing pending.
            PasswordState.SetPassword = PasswordState.PendingPassword;
            PasswordState.IsPaswordSet = true;
        }
        else
        {
            DependencyService.Resolve<INotificationService>().ShowNotification(texts.InvalidPassword.Value, 
                NotificationLevel.Error, 3000);
        }
    }
}
