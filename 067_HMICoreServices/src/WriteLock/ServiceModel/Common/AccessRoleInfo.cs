namespace HMI.Core.Services.WriteLock.ServiceModel.Common
{
    using HMI.Base.Communication;
    using TextResources;

    /// <summary>
    /// This class stores all access rights information for an access role.
    /// </summary>
    public class AccessRoleInfo : IAccessRoleInfo
    {
        private AccessRole role;

        private ITextResource name;

        /// <summary>
        /// Name is not checked for null; ToString reads Name.Value and throws if it was left null.
        /// </summary>
        public AccessRoleInfo(AccessRole role, ITextResource name)
        {
            this.Role = role;
            this.Name = name;
        }

        /// <summary>
        /// Gets or sets the Access Role that this info is for.
        /// </summary>
        public AccessRole Role
        {
            get
            {
                return this.role;
            }

            set
            {
                this.role = value;
            }
        }

        /// <summary>
        /// Gets or sets the display name of this access role.
        /// </summary>
        public ITextResource Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
            }
        }

        public override string ToString()
        {
            // Gives the role and its display text, for example "SimpleUser, User" if Name.Value is
            // "User".
            return $"{this.Role}, {this.Name.Value}";
        }
    }
}
