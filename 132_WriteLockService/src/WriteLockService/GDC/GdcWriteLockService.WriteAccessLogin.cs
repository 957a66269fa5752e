using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.Contract.GDC;
using HMI.Core.Utils;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;

namespace WriteLockService.GDC
{
    /// <summary>
    /// Represents the write lock service responsible for LogIN and out from the writeable access
    /// </summary>
    internal partial class GdcWriteLockService : Service<IWriteLockContract>, IWriteLockService, IWriteLockStatusService
    {
        /// <summary>
        /// Logs in with the requested access role, using the role's code from the current lock status
        /// </summary>
        /// <returns>Operation status and the access role details of the login</returns>
        public async Task<(OperationResult<WriteLockStatus>, IAccessRoleDetails)> GetWriteLockStatus(IAccessRoleDetails accessRole)
        {
            OperationResult<WriteLockStatus> operationResult;

            var keyNameid = await GetLockStatusAsync();
            operationResult = keyNameid.Item1;

            // A failed lock status read returns its own result with null role details, and no
            // login is tried.
            if (!operationResult.IsSuccess)
            {
                return (operationResult, (IAccessRoleDetails)null);
            }

            int value;
            if (!keyNameid.Item2.TryGetValue(accessRole.Role, out value))
            {
                // A role missing from the lock status fails with NoAccess, except Operator, which
                // needs no code and falls through to the login.
                if (accessRole.Role != AccessRole.Operator)
                {
                    return (OperationResult.Failure<WriteLockStatus>(WriteLockStatus.NoAccess), (IAccessRoleDetails)null);
                }
            }

            // Operator logs in with a null code; every other role passes its code from the lock
            // status as decimal text, e.g. 2 becomes "2".
            var logInStatus = await LogIn(accessRole.Role, accessRole.Role != AccessRole.Operator ? value.ToString() : null);
            if (!logInStatus.Item1.IsSuccess)
            {
                return (logInStatus.Item1, (IAccessRoleDetails)null);
            }

            operationResult = logInStatus.Item1;

            return (operationResult, logInStatus.Item2);
        }

        /// <summary>
        /// Executes LogIN on writeable acccess when current device access role is operator
        /// with available accessrole and the requesting accessrole as writeable accessrole
        /// </summary>
        public async Task LogIn()
        {
            try
            {
                // Observers get OnCriticalExecutionStart before any device access, and the finally
                // block always pairs it with OnCriticalExecutionEnd, even when a step throws.
                NotifyObservers<ICriticalDeviceExecutionObserver>(observer => observer.OnCriticalExecutionStart());

                OperationResult<WriteLockStatus> operationResult;
                IAccessRoleDetails accessRoleDetails;
                (operationResult, accessRoleDetails) = await GetCurrentAccessRole();

                // Runs before the result check, so it happens whether or not the access role read
                // succeeded.
                await UpdateSJParameters();

                if (!operationResult.IsSuccess)
                {
                    Logger.Debug($"Selected AccessRole {accessRoleDetails?.Name} with password", ErrorCodes.LogIn_UNSUCCESSFUL);

                    // Observers hear of a rejection only when the access role read fails; a
                    // successful read sends no status notification here.
                    NotifyObservers<IWriteLockStatusObserver>(x => x.OnWriteLockStatusRejected());
                }
            }
            finally
            {
                NotifyObservers<ICriticalDeviceExecutionObserver>(observer => observer.OnCriticalExecutionEnd());
            }
        }

        /// <summary>
        /// The one which enables or disables the automode
        /// </summary>
        /// <returns>Autmode status</returns>
        public async Task<bool> UpdateReadMode()
        {
            // Logs out only when in auto-read mode; either way the method returns true.
            if (IsAutoReadMode())
            {
                await LogOut();
            }

            return true;
        }

        /// <summary>
        /// Invokes IDeviceCommunication ReadAsync() to read the AccessRoleStatus 
        /// </summary>
        /// <returns>OperationStatus,AccessRole and accessrolepasswordname </returns>
        private async Task<(OperationResult<WriteLockStatus>, AccessRole, string)> ReadAccessStatusAsync()
        {
            // The status is read under the Operator role so the current role can be read before
            // any login.
            var request = await Communication.Extensions.DeviceCommunicationExtensions.ReadAsync(deviceCommunication, new[] { Contract.AccessRoleStatus },
                                                                                        AccessRole.Operator,
                                                                                        Id, ActiveTransactionIds, false);

            // Operator is the fallback role returned whenever the read fails.
            AccessRole accessRole = AccessRole.Operator;
            OperationResult<WriteLockStatus> operationResult = new OperationResult<WriteLockStatus>(request, default(WriteLockStatus));


            if (operationResult.IsSuccess)
            {
                accessRole = Contract.GetAccessRole(Contract.AccessRoleStatus.Value);
            }
            else
            {
                Logger.Error("Undefined access role status",
                             null,
                             ErrorCodes.WRITE_LOCK_SERVICE_ILLEGAL_STATE,
                             128);
            }

            // The name is taken from the combo value even when the read failed.
            return (operationResult, accessRole, Contract.AccessRoleStatus.ValueAsCombo.Name.Value);
        }
    }
}
