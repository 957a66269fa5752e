/*
 * Minimal write-lock contract exposing only the current access role, as an IAccessRoleInfo with
 * role and name.
 */
using HMI.Base.Communication;
using HMI.Core.Services.WriteLock.Contract;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using TextResources;

namespace HMI.Core.Services.WriteLock.Contract
{
    public interface IDefaultWriteLockContract : IServiceHmiContract, ICriticalDependencies
    {
        IAccessRoleInfo CurrentAccessRole { get; }
    }
}
