using HMI.Core.Services;

namespace HMI.Core.Services.WriteLockService.ServiceModel.Common
{
    /// <summary>
    /// Information about an access role
    /// </summary>
    public interface IAccessRoleInfo
    {
        /// <summary>
        /// The access role
        /// </summary>
        AccessRole Role { get; }

        /// <summary>
        /// Name of the role
        /// </summary>
        string Name { get; }
    }
}
