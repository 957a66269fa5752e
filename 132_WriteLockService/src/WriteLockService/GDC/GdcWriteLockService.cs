using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Contract.GDC;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Services.WriteLock.ServiceModel.GDC;
using HMI.Core.Utils;

namespace WriteLockService.GDC
{
   /// <summary>
   /// Implements System Service: WriteLockService for the HMI.Core.Services.WriteLock.ServiceModel.WriteLockService Service Model.
   /// </summary>
   internal class GdcWriteLockService : Service<IGDCWriteLockContract>, IWriteLockService, IWriteLockStatusService
   {
      readonly IDeviceCommunication deviceCommunication;

      public GdcWriteLockService(IContext context) : base(context)
      {
         deviceCommunication = context.DeviceAccess.DeviceCommunication;
      }

      public override bool RequiresLock(Type type)
      {
         // Only the write-lock interface needs a lock; IWriteLockStatusService queries run without
         // one.
         return type == typeof(IWriteLockService);
      }

      public int RequiredPasswordLength => Contract.RequiredPasswordLength;

      public PasswordType PasswordType => Contract.PasswordType;

      public bool AllowSpecialJaldetoPassword => Contract.AllowSpecialJaldetoPassword;

      public bool WriteOnlyPasswords => Contract.WriteOnlyPasswords;

      public bool ValidateOldPasswordWhenChanging => Contract.ValidateOldPasswordWhenChanging;

      public bool IsPasswordEditable(AccessRole accessRole) => Contract.IsPasswordEditable(accessRole);

      public AccessRole GetAccessRole(int modelAccessRole) => Contract.GetAccessRole(modelAccessRole);

      public IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole)
      {
         // Disposed in finally so the enumerator is released on both early return and normal exit.
         var enumerator = Contract.AccessRoleStatus.AllValues.GetEnumerator();
         try
         {
            while (enumerator.MoveNext())
            {
               var comboMember = enumerator.Current;
               var role = Contract.GetAccessRole(comboMember.Value);

               // Details always carry the requested role; only the combo text comes from the
               // matched entry.
               var accessRoleInfo = new GDCAccessRoleDetails(accessRole, comboMember.Name, Contract);

               if (accessRole == role)
                  return accessRoleInfo;
            }
         }
         finally { enumerator.Dispose(); }

         // Returns null when no entry maps to the role, including an empty value list.
         return default;
      }

      #region IWriteLockStatusService

      /// <summary>
      /// Asynchronous method to get the currently active write access on the object.
      /// Returns success if information can be returned.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> result, IAccessRoleInfo accessRoleResult)> GetCurrentAccessRoleInfo()
      {
         var (result, currentAccess) = await GetCurrentAccessRole();

         return (result, currentAccess);
      }

      #endregion

      /// <summary>
      /// Asynchronous method to get the complete set of access roles that this write lock service, and the object the
      /// write lock is active on, supports.
      /// Returns success if information can be returned.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> Result, IEnumerable<IAccessRoleDetails> Roles)> GetAccessRoles()
      {
         var (result, currentAccess) = await GetCurrentAccessRole();
         var accessRoles = new List<IAccessRoleDetails>();
         GDCAccessRoleDetails details;

         if (result.IsSuccess)
         {
            foreach (var danAlias in Contract.AccessRoleStatus.AllValues)
            {
               var access = Contract.GetAccessRole(danAlias.Value);

               // currentAccess is non-null here because a successful result from
               // GetCurrentAccessRole always comes with details; only the role whose value
               // equals the current one is marked active.
               details = new GDCAccessRoleDetails(access, danAlias.Name, Contract, access == currentAccess.Role);
               details.ConfigureOptions();
               accessRoles.Add(details);
            }
         }
         
         // On failure the list is empty, never null.
         return (result, accessRoles);
      }

      /// <summary>
      /// Gets the access role that currently holds the lock, once the lock status can be read.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> GetCurrentAccessRole()
      {
         var (result, role, roleName) = await ReadAccessStatusAsync();
         GDCAccessRoleDetails accessRoleDetails = null;

         if (result.IsSuccess)
         {
            // The owner read alone is not enough; the result returned is the lock status
            // result, so a failed status read turns the whole call into a failure even though
            // the owner was read.
            var (statusResult, _) = await GetLockStatusAsync();
            result = statusResult;

            if (statusResult.IsSuccess)
            {
               // Built only when both reads succeed, and always flagged as the active role.
               accessRoleDetails = new GDCAccessRoleDetails(role, roleName, Contract, true);
               accessRoleDetails.ConfigureOptions();
            }
         }

         // Details stay null whenever the result is a failure, so callers must check the result
         // before using them.
         return (result, accessRoleDetails);
      }

      /// <summary>
      /// Despite the parameter name, newAccessRole is only compared against the current role; no
      /// role is written here, and the returned result is the outcome of the read.
      /// </summary>
      public async Task<OperationResult<WriteLockStatus>> NotifyIfAccessRoleChanged(AccessRole newAccessRole)
      {
         var (result, accessRight) = await GetCurrentAccessRole();

         if (result.IsSuccess &&
             accessRight.Role != newAccessRole)
         {
            // Listeners receive the role read from the service, not newAccessRole.
            eventAggregator.GetEvent<AccessRoleReadEvent>().Publish(accessRight);
         }

         return result;
      }

      /// <summary>
      /// Logs in as the given role: a role without password protection is reached by writing the
      /// log-out parameter, any other role by writing its password to the log-in parameter. The
      /// device decides; the call succeeds only if the role read back afterwards is the one asked for.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> LogIn(AccessRole accessRole, string password)
      {
         RequestStatus status;
         if (!Contract.IsPasswordProtected(accessRole))
         {
            Contract.LogOut.Value = 1;
            status = await deviceCommunication.WriteAsync(new[] { Contract.LogOut }, Id, ActiveTransactionIds, false);
         }
         else
         {
            if (!int.TryParse(password, out var passwordValue))
            {
               return (OperationResult.Failure(WriteLockStatus.WrongPasswordFormat), null);
            }
            Contract.LogIn.Value = passwordValue;
            status = await deviceCommunication.WriteAsync(new[] { Contract.LogIn }, Id, ActiveTransactionIds, false);
         }

         if (status != RequestStatus.Success)
         {
            return (new OperationResult<WriteLockStatus>(status, WriteLockStatus.Failed), null);
         }

         var (result, currentRole) = await GetCurrentAccessRole();
         if (result.IsSuccess)
         {
            eventAggregator.GetEvent<AccessRoleReadEvent>().Publish(currentRole);
            if (currentRole.Role != accessRole)
            {
               return (OperationResult.Failure(WriteLockStatus.InvalidPassword), currentRole);
            }
         }
         return (result, currentRole);
      }

      /// <summary>
      /// Logs the user in as a given access role and runs a follow-up step
      /// before the current access role details are refreshed.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> ExecuteAsRole(AccessRole accessRole, string password, Func<Task> continuation)
      {
         var (loginResult, loginRole) = await this.LogIn(accessRole, password);

         if (loginResult.IsSuccess is false)
         {
            return (loginResult, loginRole);
         }

         // Runs only after a successful login. If it throws, the refresh still runs and the
         // exception then reaches the caller.
         try
         {
            await continuation();
         }
         finally
         {
            (loginResult, loginRole) = await this.GetCurrentAccessRole();
         }

         return (loginResult, loginRole);
      }

      /// <summary>
      /// Writes a new password for the given role, if the role that is currently logged in may
      /// manage it.
      /// </summary>
      public async Task<OperationResult<WriteLockStatus>> EnableAndSetPassword(AccessRole accessRole, string password)
      {
         if (!int.TryParse(password, out var passwordValue))
         {
            return OperationResult.Failure(WriteLockStatus.WrongPasswordFormat);
         }

         var (result, currentRole) = await GetCurrentAccessRole();
         if (!result.IsSuccess)
         {
            return result;
         }

         if (!Contract.IsPasswordEditable(accessRole)
             || !Contract.GetManageablePasswordRoles(currentRole.Role).Contains(accessRole)
             || !Contract.PasswordMap.TryGetValue(accessRole, out var passwordData)
             || passwordData.Password == null)
         {
            return OperationResult.Failure(WriteLockStatus.Failed);
         }

         passwordData.Password.Value = passwordValue;
         var status = await deviceCommunication.WriteAsync(new[] { passwordData.Password }, Id, ActiveTransactionIds, true);
         return new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded);
      }

      /// <summary>
      /// A password counts as switched off when it equals the role's disabled-password value, so
      /// disabling writes that value as the password.
      /// </summary>
      public async Task<OperationResult<WriteLockStatus>> DisablePassword(AccessRole accessRole)
      {
         if (!Contract.IsPasswordEditable(accessRole)
             || !Contract.PasswordMap.TryGetValue(accessRole, out var passwordData)
             || passwordData.Password == null
             || passwordData.DisabledPassword == null)
         {
            return OperationResult.Failure(WriteLockStatus.Failed);
         }

         var status = await deviceCommunication.ReadAsync(new[] { passwordData.DisabledPassword }, -1, Id, ActiveTransactionIds, false);
         if (status != RequestStatus.Success)
         {
            return new OperationResult<WriteLockStatus>(status, WriteLockStatus.Failed);
         }

         return await EnableAndSetPassword(accessRole, passwordData.DisabledPassword.Value.ToString());
      }

      /// <summary>
      /// Applies to the current role; the old password is checked by logging in with it when the
      /// contract asks for that.
      /// </summary>
      public async Task<OperationResult<WriteLockStatus>> ChangePassword(string oldPassword, string newPassword)
      {
         var (result, currentRole) = await GetCurrentAccessRole();
         if (!result.IsSuccess)
         {
            return result;
         }
         if (ValidateOldPasswordWhenChanging)
         {
            (result, _) = await LogIn(currentRole.Role, oldPassword);
            if (!result.IsSuccess)
            {
               return result;
            }
         }
         return await EnableAndSetPassword(currentRole.Role, newPassword);
      }

      /// <summary>
      /// Asynchronous method to read the login timeout of the object.
      /// Returns success if the timeout can be read.
      /// </summary>
      public async Task<(OperationResult<WriteLockStatus> result, int timeSeconds)> GetAutoLogoutTime()
      {
         if (Contract.AutoLogoutSeconds == null)
         {
            return (OperationResult.Failure(WriteLockStatus.NotSupported), Contract.DefaultAutoLogoutSeconds ?? 0);
         }

         RequestStatus result = await deviceCommunication.ReadAsync(new IArgument[] { Contract.AutoLogoutSeconds }, 0, Id, ActiveTransactionIds, false);

         if (result == RequestStatus.Success)
            return (OperationResult.Success(WriteLockStatus.Succeeded), Contract.AutoLogoutSeconds.Value);

         // On failure the timeout is 0; callers must check the result rather than treat 0 as a
         // real timeout.
         return (OperationResult.Failure(WriteLockStatus.Failed), 0);
      }

      public async Task<OperationResult<WriteLockStatus>> SetAutoLogoutTime(double timeout)
      {
         if (Contract.AutoLogoutSeconds == null)
         {
            return OperationResult.Failure(WriteLockStatus.NotSupported);
         }
         Contract.AutoLogoutSeconds.Value = (int)timeout;
         var status = await deviceCommunication.WriteAsync(new[] { Contract.AutoLogoutSeconds }, Id, ActiveTransactionIds, true);
         return new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded);
      }

      public IEnumerable<IAccessRoleDetails> GetOfflineAccessRoles()
      {
         var accessRoles = new List<IAccessRoleDetails>();
         foreach (var accessRoleInfo in Contract.OfflineAccessRoles)
         {
            accessRoles.Add(new GDCAccessRoleDetails(accessRoleInfo.Role, accessRoleInfo.Name, Contract));
         }
         return accessRoles;
      }

      /// <summary>
      /// Changes only the locally held status value; nothing is written to the device, so the next
      /// successful read replaces it.
      /// </summary>
      public void LogInOffline(AccessRole accessRole)
      {
         var member = Contract.AccessRoleStatus.AllValues.FirstOrDefault(value => Contract.GetAccessRole(value.Value) == accessRole);
         if (member != null)
         {
            Contract.AccessRoleStatus.Value = member.Value;
         }
      }

      /// <summary>
      /// Invokes IDeviceCommunication ReadAsync() to read the AccessRoleStatus 
      /// </summary>
      /// <returns>OperationStatus,AccessRole and accessrolepasswordname </returns>
      private async Task<(OperationResult<WriteLockStatus>, AccessRole, TextResources.ITextResource)> ReadAccessStatusAsync()
      {
         var request = await deviceCommunication.ReadAsync(new[] { Contract.AccessRoleStatus }, -1, Id, ActiveTransactionIds, false);

         // Operator is the fallback role returned whenever the read fails.
         AccessRole accessRole = AccessRole.Operator;
         OperationResult<WriteLockStatus> operationResult = new OperationResult<WriteLockStatus>(request, default(WriteLockStatus));


         if (operationResult.IsSuccess)
         {
            accessRole = Contract.GetAccessRole(Contract.AccessRoleStatus.Value);
         }
         else
         {
            Logger.Error("Undefined access role status", null);
         }

         // The name is taken from the combo value even when the read failed.
         return (operationResult, accessRole, Contract.AccessRoleStatus.ValueAsCombo?.Name);
      }

      /// <summary>
      /// Reads the password values of the roles (and their disabled-password values), so that the
      /// role details show the device's password state; gives each role's password value.
      /// </summary>
      private async Task<(OperationResult<WriteLockStatus>, IDictionary<AccessRole, int>)> GetLockStatusAsync()
      {
         var arguments = new List<IArgument>();
         foreach (var passwordEntry in Contract.PasswordMap)
         {
            if (!WriteOnlyPasswords && passwordEntry.Value.Password != null)
            {
               arguments.Add(passwordEntry.Value.Password);
            }
            if (passwordEntry.Value.DisabledPassword != null)
            {
               arguments.Add(passwordEntry.Value.DisabledPassword);
            }
         }

         RequestStatus status = RequestStatus.Success;
         if (arguments.Any())
         {
            status = await deviceCommunication.ReadAsync(arguments.ToArray(), -1, Id, ActiveTransactionIds, false);
         }

         var operationResult = new OperationResult<WriteLockStatus>(status, WriteLockStatus.Succeeded);
         if (status != RequestStatus.Success)
         {
            return (operationResult, null);
         }

         return (operationResult, Contract.PasswordMap
            .Where(entry => entry.Value.Password != null)
            .ToDictionary(entry => entry.Key, entry => entry.Value.Password.Value));
      }
   }
}
