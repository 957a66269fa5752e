using HMI.Core.Services;

namespace HMI.Core.Services.WriteLockService.ServiceModel.Common
{
    /// <summary>
    /// Information about an access role
    /// </summary>
    public class AccessRoleInfo : IAccessRoleInfo
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="role">access role</param>
        /// <param name="name">Name of the role</param>
        public AccessRoleInfo(AccessRole role, string name)
        {
            // Role and Name keep public setters, so their values can change after construction.
            this.Role = role;
            this.Name = name;
        }

        /// <summary>
        /// The access role
        /// </summary>
        public AccessRole Role { get; set; }

        /// <summary>
        /// Name of the role
        /// </summary>
        public string Name { get; set; }
    }
}
