/*
 * Extends role identity with login state, password protection and disabling, the current password,
 * and the roles whose passwords this role may edit or enable and disable.
 */
using HMI.Base.Communication;
using System.Collections.Generic;

namespace HMI.Core.Services.WriteLock.ServiceModel.Common
{
    public interface IAccessRoleDetails : IAccessRoleInfo
    {
        bool IsLoggedIn { get; }
        bool IsAvailableForLogin { get; }
        bool IsPasswordProtected { get; }
        IEnumerable<AccessRole> CanEditPasswords { get; }
        IEnumerable<AccessRole> CanEnableDisablePasswords { get; }
        string Password { get; }
        bool IsPasswordDisabled { get; }
    }
}
