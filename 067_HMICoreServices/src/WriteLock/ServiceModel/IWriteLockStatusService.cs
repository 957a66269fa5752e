/*
 * Reads the current access role asynchronously with a status result, and looks up role info for a
 * given role without awaiting.
 */
using System.Threading.Tasks;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Base.Communication;

namespace HMI.Core.Services.WriteLock.ServiceModel
{
    public interface IWriteLockStatusService : IService
    {
        Task<(OperationResult<WriteLockStatus> result, IAccessRoleInfo accessRoleResult)> GetCurrentAccessRoleInfo();
        IAccessRoleInfo GetAccessRoleInfo(AccessRole accessRole);
    }
}
