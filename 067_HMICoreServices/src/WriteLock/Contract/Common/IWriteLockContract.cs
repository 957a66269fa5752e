/*
 * Describes how a device exposes login and password handling to the write-lock service. It
 * provides arguments for role status, log in, log out and auto-logout, along with per-role
 * password data and rules such as the required length and the password type. Device-specific
 * contracts extend it with their own arguments.
 */
using HMI.Base.Communication;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.WriteLock.Contract.Common;
using HMI.Core.Services.WriteLock.ServiceModel.Common;

namespace HMI.Core.Services.WriteLock.Contract.Common
{
    public interface IWriteLockContract : IServiceHmiContract, ICriticalDependencies
    {
        /// <summary>
        /// Maps a device's numeric role value onto an AccessRole.
        /// </summary>
        AccessRole GetAccessRole(int modelAccessRole);
        bool IsPasswordProtected(AccessRole accessRole);

        IComboTypedArgument<int, IStandardComboMember<int>> AccessRoleStatus { get; }
        TypedArgument<int> LogIn { get; }
        TypedArgument<int> LogOut { get; }
        TypedArgument<int> AutoLogoutSeconds { get; }
        /// <summary>
        /// Nullable, so a device may supply no default.
        /// </summary>
        int? DefaultAutoLogoutSeconds { get; }
        int? AutoLogoutDelayedCheckSeconds { get; }

        bool IsPasswordEditable(AccessRole accessRole);
        IEnumerable<AccessRole> GetManageablePasswordRoles(AccessRole role);
        IReadOnlyDictionary<AccessRole, PasswordData> PasswordMap { get; }
        int RequiredPasswordLength { get; }
        PasswordType PasswordType { get; }
        bool AllowSpecialJaldetoPassword { get;}

        bool ApplyWarmStartDelay { get; }  
        bool WriteOnlyPasswords { get; }
        bool ValidateOldPasswordWhenChanging { get; }

        IEnumerable<AccessRoleInfo> OfflineAccessRoles{ get; }



    }
}
