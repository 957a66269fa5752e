/*
 * Provides a fixed write-lock implementation in which every query and setter that returns reports
 * success with WriteLockStatus.None. A single role list is built once in the constructor from
 * Contract.CurrentAccessRole. That list is served by GetAccessRoles, GetOfflineAccessRoles,
 * GetCurrentAccessRole and LogIn. GetAccessRoleInfo and GetCurrentAccessRoleInfo instead read
 * Contract.CurrentAccessRole each time they are called. The password and auto-logout setters
 * accept any input and report success without storing it, while enabling, disabling and changing
 * passwords, editability checks, role mapping, change notification and offline login throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Base.Communication;
using HMI.Core.DeviceAccess;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Utils;

namespace HMI.Core.Services.WriteLock.DefaultService
{
    public class WriteLockService : Service<IDefaultWriteLockContract>, IWriteLockStatusService, IWriteLockService
    {
        /// <summary>
        /// Holds one entry, made in the constructor; nothing in this class adds or removes entries,
        /// so each FirstOrDefault call below returns that entry.
        /// </summary>
        private readonly List<IAccessRoleDetails> accessRoles;

        public WriteLockService(IContext context) : base(context, ServiceFunctionality.WriteLock)
        {
            // Role and Name are read from the contract once here, whereas the Info methods below
            // read Contract.CurrentAccessRole on every call.
            accessRoles = new List<IAccessRoleDetails>
            {
                new AccessRoleDetails<IDefaultWriteLockContract>(Contract.CurrentAccessRole.Role, Contract.CurrentAccessRole.Name, Contract)
            };
        }


        #region -- IWriteLockStatusService Members --
        /// <summary>
        /// Fixed capability values; none of them depends on the contract or on any argument.
        /// </summary>
        public int RequiredPasswordLength => 0;

        public PasswordType PasswordType => PasswordType.Int;

        public bool AllowSpecialJaldetoPassword => false;

        public bool WriteOnlyPasswords => false;

        public bool ValidateOldPasswordWhenChanging => false;

        /// <summary>
        /// Answers with the same result as GetCurrentAccessRole; the role, password and delegate
        /// arguments are not read.
        /// </summary>
        public Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)>
            ExecuteAsRole(AccessRole accessRole, string password, Func<Task> func)
        {
            return GetCurrentAccessRole();
        }

        /// <summary>
        /// Ignores accessRole and returns the contract's current role info, whatever role is asked
        /// for.
        /// </summary>
        public IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole)
        {
            return Contract.CurrentAccessRole;
        }

        /// <summary>
        /// Returns the list itself, cast to IEnumerable, so callers see the same single-entry list
        /// rather than a copy.
        /// </summary>
        public Task<(OperationResult<WriteLockStatus> Result, IEnumerable<IAccessRoleDetails> Roles)> GetAccessRoles()
        {
            OperationResult<WriteLockStatus> operationResult =
                            new OperationResult<WriteLockStatus>(RequestStatus.Success, WriteLockStatus.None);
            return Task.FromResult((operationResult, (IEnumerable<IAccessRoleDetails>)accessRoles));
        }

        public IEnumerable<IAccessRoleDetails> GetOfflineAccessRoles()
        {
            return accessRoles;
        }

        public Task<(OperationResult<WriteLockStatus>, IAccessRoleDetails)> GetCurrentAccessRole()
        {
            OperationResult<WriteLockStatus> operationResult =
                new OperationResult<WriteLockStatus>(RequestStatus.Success, WriteLockStatus.None);
            return Task.FromResult((operationResult, accessRoles.FirstOrDefault()));
        }

        public Task<(OperationResult<WriteLockStatus>, IAccessRoleInfo)> GetCurrentAccessRoleInfo()
        {
            OperationResult<WriteLockStatus> operationResult =
                new OperationResult<WriteLockStatus>(RequestStatus.Success, WriteLockStatus.None);
            return Task.FromResult((operationResult, Contract.CurrentAccessRole));
        }

        /// <summary>
        /// Always reports zero seconds as the auto-logout time.
        /// </summary>
        public Task<(OperationResult<WriteLockStatus> result, int timeSeconds)> GetAutoLogoutTime()
        {
            OperationResult<WriteLockStatus> operationResult =
                new OperationResult<WriteLockStatus>(RequestStatus.Success, WriteLockStatus.None);
            return Task.FromResult((operationResult, 0));
        }

        /// <summary>
        /// Accepts any role and password and returns success with the one stored role; no
        /// credential is compared.
        /// </summary>
        public Task<(OperationResult<WriteLockStatus> Result, IAccessRoleDetails Role)>
            LogIn(AccessRole accessRole, string password)
        {
            OperationResult<WriteLockStatus> operationResult =
                new OperationResult<WriteLockStatus>(RequestStatus.Success, WriteLockStatus.None);
            return Task.FromResult((operationResult, accessRoles.FirstOrDefault()));
        }

        /// <summary>
        /// These setters discard their argument and report success, so a caller cannot tell that
        /// the value was not kept.
        /// </summary>
        public Task<OperationResult<WriteLockStatus>> SetExpertPassword(string password)
        {
            return Task.FromResult(OperationResult.Success(WriteLockStatus.None));
        }

        public Task<OperationResult<WriteLockStatus>> SetAutoLogoutTime(double timeout)
        {
            return Task.FromResult(OperationResult.Success(WriteLockStatus.None));
        }

        public Task<OperationResult<WriteLockStatus>> SetOperatorPassword(string password)
        {
            return Task.FromResult(OperationResult.Success(WriteLockStatus.None));
        }

        /// <summary>
        /// Each member from here on throws NotSupportedException instead of returning a failed
        /// result, so callers must not reach them.
        /// </summary>
        public Task<OperationResult<WriteLockStatus>> EnableAndSetPassword(AccessRole accessRole, string password)
        {
            throw new System.NotSupportedException();
        }

        public Task<OperationResult<WriteLockStatus>> DisablePassword(AccessRole accessRole)
        {
            throw new System.NotSupportedException();
        }

        public Task<OperationResult<WriteLockStatus>> ChangePassword(string oldPassword, string newPassword)
        {
            throw new System.NotSupportedException();
        }

        public bool IsPasswordEditable(AccessRole accessRole)
        {
            throw new System.NotSupportedException();
        }

        public Task<OperationResult<WriteLockStatus>> NotifyIfAccessRoleChanged(AccessRole accessRole)
        {
            throw new System.NotSupportedException();
        }

        public AccessRole GetAccessRole(int modelAccessRole)
        {
            throw new System.NotSupportedException();
        }

        public void LogInOffline(AccessRole accessRole)
        {
            throw new System.NotSupportedException();
        }
        #endregion
    }
}
