namespace WriteLockService.GDC
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using HMI.Core;
    using HMI.Core.Services;
    using HMI.Core.Services.WriteLockService;
    using HMI.Core.Services.WriteLockService.Contract;
    using HMI.Core.Services.WriteLockService.Contract.GDC;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;
    using HMI.Core.Utils;

    /// <summary>
    /// Service component representing the access role
    /// service on a GDC.
    /// </summary>
    internal partial class GdcWriteLockService :
        Service<IWriteLockContract>,
        IWriteLockService,
        IWriteLockStatusService
    {
        /// <summary>
        /// Logs the user in as a given access role and runs a follow-up step
        /// before the current access role details are refreshed.
        /// </summary>
        /// <param name="accessRole">The <see cref="AccessRole"/> to log in as.</param>
        /// <param name="password">The password required to log in as the given role.</param>
        /// <param name="continuation">The step to run after a successful login.</param>
        /// <returns>
        /// Returns an <see cref="OperationResult"/> in a <see cref="Task"/>
        /// indicating the success or the failure reason of the operation.
        /// </returns>
        public async Task<(OperationResult<WriteLockStatus>, IAccessRoleDetails)> LogIn(AccessRole accessRole, string password, Func<Task> continuation)
        {
            // Stays null if reading the current role fails or throws, so the refresh in the
            // finally block then receives null.
            IAccessRoleDetails accessRoleDetails = null;
            OperationResult<WriteLockStatus> operationResult = OperationResult.Failure(WriteLockStatus.RequestFailed);

            // The finally block runs on every exit, including the early returns and exceptions
            // from the continuation. On an early return the tuple is already fixed, so the refresh
            // outcome does not change what the caller gets.
            try
            {
                var (currentRoleResult, currentRoleDetails) = await this.GetCurrentAccessRole();

                if (currentRoleResult.IsSuccess is false)
                {
                    return (currentRoleResult, null);
                }

                accessRoleDetails = currentRoleDetails;

                // The details returned by the inner login are discarded. The caller gets the
                // refreshed details instead.
                var (loginResult, _) = await this.LogIn(accessRole, password);

                if (loginResult.IsSuccess is false)
                {
                    return (loginResult, null);
                }

                // Runs only after a successful login. If it throws, the refresh still runs and the
                // exception then reaches the caller.
                await continuation();

                operationResult = loginResult;
            }
            finally
            {
                // On the normal path this refresh decides the outcome. The result holds the login
                // result and is only replaced here when the refresh fails.
                var (refreshResult, refreshedAccessRoleDetails) = await this.RefreshAccessRoleDetails(accessRoleDetails);

                if (refreshResult.IsSuccess)
                {
                    accessRoleDetails = refreshedAccessRoleDetails;
                }
                else
                {
                    operationResult = refreshResult;
                    accessRoleDetails = null;
                }
            }

            return (operationResult, accessRoleDetails);
        }

        /// <summary>
        /// Returns whether a given role is currently allowed to login.
        /// </summary>
        /// <param name="expectedRoleValue">The value the stored access roles are compared with.</param>
        /// <param name="accessRole">The <see cref="AccessRole"/> to log in as.</param>
        /// <param name="bypassPassword">Whether the password checks are skipped.</param>
        /// <returns>
        /// Returns a <see cref="Task"/> which is true if the role is allowed to login.
        /// </returns>
        public async Task<bool> IsLoginAllowed(int expectedRoleValue, AccessRole accessRole, bool bypassPassword)
        {
            var roleMismatchChecker = new RoleMismatchChecker();
            roleMismatchChecker.ExpectedValue = expectedRoleValue;

            // A role without password protection is allowed at once, without reading the lock
            // status.
            if (this.Contract.IsPasswordProtected(accessRole) is false)
            {
                return true;
            }

            var isLoginAllowed = true;
            IDictionary<AccessRole, int> storedAccessRoles = new Dictionary<AccessRole, int>();

            // If reading the lock status fails, the stored roles stay empty. The check at the end
            // then passes for every stored value, so only the password setting decides.
            var (accessRoleResult, accessRoleLevels) = await this.GetLockStatusAsync();

            if (accessRoleResult.IsSuccess)
            {
                storedAccessRoles = accessRoleLevels;

                // Under bypass, a role that is not stored is allowed. A stored role is allowed
                // only if its value equals the expected value.
                if (storedAccessRoles.TryGetValue(accessRole, out var storedAccessRoleValue))
                {
                    isLoginAllowed = bypassPassword is false
                                     || storedAccessRoleValue == roleMismatchChecker.ExpectedValue;
                }
            }

            // With bypass, the stored roles of other entries and the disabled-password settings
            // are not consulted.
            if (bypassPassword)
            {
                return isLoginAllowed;
            }

            var operatorPasswordData = this.Contract.PasswordMap.FirstOrDefault(
                                           entry => entry.Value.Events
                                               .Any(
                                                   passEvent
                                                       => passEvent.Event
                                                       == WriteLockEvent.PasswordAuthRequired
                                               )
                                       ).Value;

            var supervisorPasswordData = this.Contract.PasswordMap.FirstOrDefault(
                                             entry => entry.Key == AccessRole.Supervisor
                                         ).Value;

            bool isPasswordEnabled;

            // Password login is enabled only for Operator and Supervisor, and only while the
            // expected value differs from that role's disabled-password value. Every other role is
            // refused below.
            if (accessRole == AccessRole.Operator)
            {
                isPasswordEnabled = roleMismatchChecker.ExpectedValue != operatorPasswordData.DisabledPassword.Value;
            }
            else if (accessRole == AccessRole.Supervisor)
            {
                isPasswordEnabled = roleMismatchChecker.ExpectedValue != supervisorPasswordData.DisabledPassword.Value;
            }
            else
            {
                isPasswordEnabled = false;
            }

            // Without bypass, every stored role must differ from the expected value. The
            // non-short-circuit & runs IsDifferentRole over all stored values even when the
            // password is disabled. With no stored roles, All is true.
            isLoginAllowed = storedAccessRoles.Values.All(roleMismatchChecker.IsDifferentRole) & isPasswordEnabled;

            return isLoginAllowed;
        }
    }
}
