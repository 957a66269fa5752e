using System;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using HMI.Core;
using HMI.Core.Utils;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;

namespace WriteLockService.GDC
{
    partial class GdcWriteLockService
    {
        #region Contract Handling

        /// <summary>
        /// Despite the parameter name, newAccessRole is only compared against the current role; no
        /// role is written here, and the returned result is the outcome of the read.
        /// </summary>
        public async Task<OperationResult<WriteLockStatus>> WriteLockAccessRole(AccessRole newAccessRole)
        {
            var (result, accessRight) = await GetCurrentAccessRole();

            if (result.IsSuccess &&
                accessRight.Role != newAccessRole)
            {
                // Observers receive the role read from the service, not newAccessRole.
                NotifyObservers<IWriteLockStatusObserver>(async observer => await observer.AccessRoleChanged(accessRight));
            }

            return result;
        }

        #endregion
    }
}
