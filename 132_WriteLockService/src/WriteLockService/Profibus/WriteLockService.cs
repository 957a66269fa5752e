/*
 * Handles write-lock access roles for a Profibus device by reading and writing contract parameters
 * through the device communication layer. The current role comes from one hardware read of
 * ServiceLockStatus. GetHardwareLockState turns that read into a locked flag,
 * GetAccessRoleInternal maps the flag to Service or User, and GetAccessRoles and
 * GetCurrentAccessRole build role details from the result. LogIn writes the password to the
 * device, then reads the role again and returns a role only when the device now reports Service.
 * Password management calls return a failure result, while auto-logout, role execution, offline
 * login and change notification throw NotSupportedException.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.Events.WriteLock;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.Contract.Profibus;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TextResources;
using HMI.Core.Services.WriteLock.ServiceModel.Profibus;

namespace WriteLockService.Profibus
{
    public class WriteLockService : Service<IProfibusWriteLockContract>, IWriteLockService
    {
        /// <summary>
        /// Taken from the context in the constructor; every device read and write goes through it,
        /// tagged with this service's Id and ActiveTransactionIds.
        /// </summary>
        private readonly IDeviceCommunication ebk;

        public int RequiredPasswordLength => Contract.RequiredPasswordLength;

        /// <summary>
        /// Passwords for this device are always treated as integers, whatever the contract holds.
        /// </summary>
        public PasswordType PasswordType => PasswordType.Int;

        public bool AllowSpecialJaldetoPassword => Contract.AllowSpecialJaldetoPassword;

        public WriteLockService(IContext context) : base(context)
        {
            ebk = Context.DeviceAccess.DeviceCommunication;
        }

        /// <summary>
        /// Builds role info only for User and Service, both backed by the same contract; any other
        /// role yields null.
        /// </summary>
        public IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole)
        {
            switch (accessRole)
            {
                case AccessRole.User:
                    return new AccessRoleDetails<IProfibusWriteLockContract>(AccessRole.User, Contract.UserRoleLabel, Contract);
                case AccessRole.Service:
                    return new AccessRoleDetails<IProfibusWriteLockContract>(AccessRole.Service, Contract.ServiceRoleLabel, Contract);
            }

            return null;
        }

        /// <summary>
        /// Makes one device read and returns its wrapped status with a locked flag; the flag can be
        /// true only when the read succeeded.
        /// </summary>
        private async Task<(OperationResult<WriteLockStatus> writeLockStatusResult, bool isLocked)> GetHardwareLockState()
        {
            OperationResult<WriteLockStatus> writeLockStatusResult;

            RequestStatus serviceLockStatusResult = await ebk.ReadAsync(new[] { Contract.ServiceLockStatus }, 0, Id, ActiveTransactionIds);

            // The payload is the default WriteLockStatus, so callers judge only the request status
            // carried by this result.
            writeLockStatusResult = new OperationResult<WriteLockStatus>(serviceLockStatusResult, default);

            bool isLocked = false;
            if (writeLockStatusResult.IsSuccess)
            {
                // The parameter's Value is checked after the read, and only 0 counts as locked: a
                // value of 0 gives true, while 1 or any other value gives false.
                if (Contract.ServiceLockStatus.Value == 0)
                {
                    isLocked = true;
                }
            }
            else
            {
                // The read error is logged only when the result is neither a success nor failed or
                // canceled.
                if (!writeLockStatusResult.IsFailedOrCanceled)
                {
                    Logger.Error(Resources.ReadingFromDevice, null);
                }
            }

            return (writeLockStatusResult, isLocked);
        }

        /// <summary>
        /// When the lock read succeeds, the list holds two roles: Service first, then User. On
        /// failure the list is empty but still returned with the failed result.
        /// </summary>
        public async Task<(OperationResult<WriteLockStatus> Result,
            IEnumerable<IAccessRoleDetails> Roles)> GetAccessRoles()
        {
            List<IAccessRoleDetails> accessRoles = new List<IAccessRoleDetails>();

            var currentAccessRoleResult = await GetAccessRoleInternal();
            OperationResult<WriteLockStatus> writeLockStatusResult = currentAccessRoleResult.writeLockStatus;

            if (writeLockStatusResult.IsSuccess)
            {
                var currentUserRole = currentAccessRoleResult.accessRole;
                // Service is marked as current only when the device state maps to Service.
                AccessRoleDetails<IProfibusWriteLockContract> accessRole = new ProfibusAccessRoleDetails(AccessRole.Service,
                    Contract.ServiceRoleLabel, Contract, currentUserRole == AccessRole.Service);
                accessRole.ConfigureOptions();
                accessRoles.Add(accessRole);

                // User is marked as current in every other case and is never offered for login.
                accessRole = new ProfibusAccessRoleDetails(AccessRole.User, Contract.UserRoleLabel, Contract,
                    currentUserRole != AccessRole.Service) { IsAvailableForLogin = false };
                accessRole.ConfigureOptions();
                accessRoles.Add(accessRole);
            }

            return (writeLockStatusResult, accessRoles);
        }

        /// <summary>
        /// Reads the role, builds details marked as current and publishes AccessRoleReadEvent so
        /// subscribers learn the role. On failure nothing is published and the role is null.
        /// </summary>
        public async Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> GetCurrentAccessRole()
        {
            OperationResult<WriteLockStatus> writeLockStatusResult;

            var resultTuple = await GetAccessRoleInternal();
            writeLockStatusResult = resultTuple.writeLockStatus;

            if (writeLockStatusResult.IsSuccess)
            {
                var role = resultTuple.accessRole;
                var roleLabel = resultTuple.roleLabel;
                ProfibusAccessRoleDetails accessRoleDetails = new ProfibusAccessRoleDetails(role, roleLabel, Contract, true);
                accessRoleDetails.ConfigureOptions();
                eventAggregator.GetEvent<AccessRoleReadEvent>().Publish(accessRoleDetails);

                return (writeLockStatusResult, accessRoleDetails);
            }

            return (writeLockStatusResult, default);
        }

        /// <summary>
        /// The accessRole argument is not used; the password is always written to ServicePassword,
        /// which grants the Service role.
        /// </summary>
        public async Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> LogIn(AccessRole accessRole, string password)
        {
            OperationResult<WriteLockStatus> writeLockStatusResult;

            // The value is stored on the contract parameter first because WriteAsync sends the
            // parameters passed to it.
            Contract.ServicePassword.Value = password;
            RequestStatus serviceLockStatusResult = await ebk.WriteAsync(new[] { Contract.ServicePassword }, Id, ActiveTransactionIds);

            writeLockStatusResult = new OperationResult<WriteLockStatus>(serviceLockStatusResult, default);
            if(writeLockStatusResult.IsSuccess)
            {
                // Reading the role again also publishes AccessRoleReadEvent through
                // GetCurrentAccessRole.
                var ignoreCurrentAccessRoleResult = await GetCurrentAccessRole();
                var ignoreResult = ignoreCurrentAccessRoleResult;

                // prevent useless fail
                // i.e.  login succeeded but service login n/a -> ok vs. login succeeded but service login n/a -> failing
                if (ignoreResult.Result.IsSuccess && ignoreResult.Role.Role == AccessRole.Service)
                {
                    var ignoreAccessRoleDetails = ignoreResult.Role;
                    return (ignoreResult.Result, ignoreAccessRoleDetails);
                }
            } else
            {
                // If the write did not succeed, the error is logged only when the result reports
                // IsFailed.
                if(writeLockStatusResult.IsFailed)
                {
                    Logger.Error("the login immediately failed", null);
                }
            }

            // Reached after a failed write, or after a successful write where the read-back failed
            // or showed User; the write result is returned with a null role.
            return (writeLockStatusResult, default);
        }

        /// <summary>
        /// Auto-logout is not offered by this device type, so getting or setting it throws.
        /// </summary>
        public Task<(OperationResult<WriteLockStatus> result, int timeSeconds)> GetAutoLogoutTime()
        {
            throw new NotSupportedException();
        }

        public Task<OperationResult<WriteLockStatus>> SetAutoLogoutTime(double timeout)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Delegates to GetCurrentAccessRole, so it performs a device read and publishes
        /// AccessRoleReadEvent on success.
        /// </summary>
        public async Task<(OperationResult<WriteLockStatus> result, IAccessRoleInfo accessRoleResult)> GetCurrentAccessRoleInfo()
        {
            OperationResult<WriteLockStatus> writeLockStatusResult;
            IAccessRoleInfo accessRoleInfo;

            var resultTuple = await GetCurrentAccessRole();
            writeLockStatusResult = resultTuple.Result;
            accessRoleInfo = resultTuple.Role;

            return (writeLockStatusResult, accessRoleInfo);
        }

        public Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)> ExecuteAsRole(AccessRole accessRole, string password, Func<Task> func)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Password setup is not possible here. This, DisablePassword and ChangePassword return a
        /// completed failure result with the default status, and IsPasswordEditable matches that by
        /// returning false.
        /// </summary>
        public Task<OperationResult<WriteLockStatus>> EnableAndSetPassword(AccessRole accessRole, string password)
        {
            return Task.FromResult(OperationResult.Failure<WriteLockStatus>(default));
        }

        public Task<OperationResult<WriteLockStatus>> DisablePassword(AccessRole accessRole)
        {
            return Task.FromResult(OperationResult.Failure<WriteLockStatus>(default));
        }

        public bool IsPasswordEditable(AccessRole accessRole)
        {
            return false;
        }

        public Task<OperationResult<WriteLockStatus>> ChangePassword(string oldPassword, string newPassword)
        {
            return Task.FromResult(OperationResult.Failure<WriteLockStatus>(default));
        }

        public bool ValidateOldPasswordWhenChanging => Contract.ValidateOldPasswordWhenChanging;

        public bool WriteOnlyPasswords => Contract.WriteOnlyPasswords;

        public AccessRole GetAccessRole(int modelAccessRole) => Contract.GetAccessRole(modelAccessRole);

        /// <summary>
        /// Builds details from the contract's OfflineAccessRoles without touching the device; the
        /// list is empty if the contract defines none.
        /// </summary>
        public IEnumerable<IAccessRoleDetails> GetOfflineAccessRoles()
        {
            var accessRoles = new List<IAccessRoleDetails>();
            foreach (var accessRoleInfo in Contract.OfflineAccessRoles)
            {
                accessRoles.Add(new ProfibusAccessRoleDetails(accessRoleInfo.Role, accessRoleInfo.Name, Contract));
            }
            return accessRoles;
        }

        public void LogInOffline(AccessRole accessRole)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This service contributes no snapshot or report data.
        /// </summary>
        public override Task<bool> CanProvideSnapshotData() => Task.FromResult(false);

        public override Task<bool> CanProvideReportContent() => Task.FromResult(false);

        public Task<OperationResult<WriteLockStatus>> NotifyIfAccessRoleChanged(AccessRole accessRole)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps the lock state to a role and its label: locked gives Service with ServiceRoleLabel,
        /// unlocked gives User with UserRoleLabel. On failure the role is the enum default and the
        /// label is null.
        /// </summary>
        private async Task<(OperationResult<WriteLockStatus> writeLockStatus, AccessRole accessRole, ITextResource roleLabel)> GetAccessRoleInternal()
        {
            var lockStateResult = await GetHardwareLockState();
            var ignoreResult = lockStateResult.writeLockStatusResult;

            if (ignoreResult.IsSuccess)
            {
                if (lockStateResult.isLocked)
                {
                    return (ignoreResult, AccessRole.Service, Contract.ServiceRoleLabel);
                }
                else
                {
                    return (ignoreResult, AccessRole.User, Contract.UserRoleLabel);
                }
            }

            return (ignoreResult, default, default);
        }
    }
}
