/*
 * Declares the write-lock service that callers use to read access roles, log in online or offline,
 * run code under a role, and manage passwords and the auto-logout time. Most operations are
 * asynchronous and return an OperationResult carrying a WriteLockStatus, often paired with the
 * resulting role details. The remaining properties repeat the password rules named in
 * IWriteLockContract, so a UI can check input before making any call.
 */
using System;
using HMI.Base.Communication;
using System.Threading.Tasks;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.Events.WriteLock;
using System.Collections.Generic;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Contract.Common;
using HMI.Core.Utils;
using TextResources;

namespace HMI.Core.Services.WriteLock.ServiceModel
{
   public interface IWriteLockService : IService
    {
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> GetCurrentAccessRole();

        /// <summary>
        /// Gets the full list of roles with different details (username, enabled, password protected)
        /// </summary>        
        Task<(OperationResult<WriteLockStatus> Result, IEnumerable<IAccessRoleDetails> Roles)> GetAccessRoles();

        /// <summary>
        /// Gets the access roles that can be logged in without an active communication
        /// </summary>
        IEnumerable<IAccessRoleDetails> GetOfflineAccessRoles();

        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> LogIn(AccessRole accessRole, string password);
        /// <summary>
        /// Synchronous and returns nothing, unlike LogIn, and takes no password.
        /// </summary>
        void LogInOffline(AccessRole accessRole);
        /// <summary>
        /// Takes the same role and password as LogIn, plus the work to run, given as a
        /// Func&lt;Task&gt;.
        /// </summary>
        Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> ExecuteAsRole(AccessRole accessRole, string password, Func<Task> func);
        Task<OperationResult<WriteLockStatus>> EnableAndSetPassword(AccessRole accessRole, string password);
        Task<OperationResult<WriteLockStatus>> DisablePassword(AccessRole accessRole);

        Task<OperationResult<WriteLockStatus>> ChangePassword(string oldPassword, string newPassword);

        Task<(OperationResult<WriteLockStatus> result, int timeSeconds)> GetAutoLogoutTime();
        /// <summary>
        /// Accepts the timeout as a double, while GetAutoLogoutTime returns whole seconds as an
        /// int.
        /// </summary>
        Task<OperationResult<WriteLockStatus>> SetAutoLogoutTime(double timeout);

        Task<OperationResult<WriteLockStatus>> NotifyIfAccessRoleChanged(AccessRole accessRole);

        AccessRole GetAccessRole(int modelAccessRole);
        
        bool ValidateOldPasswordWhenChanging { get; }

        int RequiredPasswordLength { get; }

        PasswordType PasswordType { get; }

        bool AllowSpecialJaldetoPassword { get; }

        bool WriteOnlyPasswords { get; }

        bool IsPasswordEditable(AccessRole accessRole);
    }
}
