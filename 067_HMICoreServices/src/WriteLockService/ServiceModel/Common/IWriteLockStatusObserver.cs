using System.Threading.Tasks;

namespace HMI.Core.Services.WriteLockService.ServiceModel.Common
{
    /// <summary>
    /// Interface for an observer that observes the status of the wite lock.
    /// </summary>
    public interface IWriteLockStatusObserver
    {
        /// <summary>
        /// Indicates that the access role has changed.
        /// </summary>
        /// <param name="role">information about the access role</param>
        Task AccessRoleChanged(IAccessRoleInfo role);    }
}
