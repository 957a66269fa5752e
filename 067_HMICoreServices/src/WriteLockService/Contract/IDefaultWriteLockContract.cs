using HMI.Core.Services.WriteLockService.Contract;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;


namespace HMI.Core.Services.WriteLockService.Contract
{
    /// <summary>
    /// Basic write lock contract, used when no derived contract exists
    /// </summary>
    public interface IDefaultWriteLockContract : IHmiContract
    {
        /// <summary>
        /// Gets the current access role
        /// </summary>
        IAccessRoleInfo CurrentAccessRole { get; }
    }
}
