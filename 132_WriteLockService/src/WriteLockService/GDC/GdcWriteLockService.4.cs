using System.Collections.Generic;
using System.Threading.Tasks;
using Components.Contract;
using Communication.Extensions;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLock.ServiceModel.GDC;
using HMI.Core.Services.WriteLockService.Contract.GDC;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;

namespace WriteLockService.GDC
{
    internal partial class GdcWriteLockService : Service<IWriteLockContract>, IWriteLockService, IWriteLockStatusService
    {
        #region IWriteLockStatusService

        /// <summary>
        /// Asynchronous method to read the login timeout of the object.
        /// Returns success if the timeout can be read.
        /// </summary>
        async Task<(OperationResult<WriteLockStatus>, int)> IWriteLockStatusService.GetTimeout()
        {
            RequestStatus result = await deviceCommunication.ReadAsync(new IArgument[] { Contract.LoginTimeout }, 0, Id, ActiveTransactionIds, false);

            if (result == RequestStatus.Ack)
                return (OperationResult.Success(WriteLockStatus.Inactive), Contract.LoginTimeout.Value);

            // On failure the timeout is 0 with a Locked status; callers must check the result
            // rather than treat 0 as a real timeout.
            return (OperationResult.Failure(WriteLockStatus.Locked), 0);
        }

        /// <summary>
        /// Asynchronous method to get the currently active write access on the object.
        /// Returns success if information can be returned.
        /// </summary>
        async Task<(OperationResult<WriteLockStatus>, IAccessRoleInfo)> IWriteLockStatusService.GetWriteAccess()
        {
            var (result, currentAccess) = await GetCurrentAccessRole();

            return (result, currentAccess);
        }

        /// <summary>
        /// Asynchronous method to get the complete set of access roles that this write lock service, and the object the
        /// write lock is active on, supports.
        /// Returns success if information can be returned.
        /// </summary>
        async Task<(OperationResult<WriteLockStatus>, IEnumerable<IAccessRoleDetails>)> IWriteLockStatusService.GetSupportedAccessRoles()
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
                    details = new GDCAccessRoleDetails(access, danAlias.Name.Value, Contract, access == currentAccess.Role);
                    details.ConfigureOptions();
                    accessRoles.Add(details);
                }
            }
            
            // On failure the list is empty, never null.
            return (result, accessRoles);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Gets the access role that currently holds the lock, once the lock status can be read.
        /// </summary>
        public async Task<(OperationResult<WriteLockStatus>, IAccessRoleDetails)> GetCurrentAccessRole()
        {
            var (result, role, roleName) = await GetLockOwnerAsync();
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

        #endregion
    }
}
