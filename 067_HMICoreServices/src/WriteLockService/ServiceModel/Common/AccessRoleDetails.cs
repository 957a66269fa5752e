using HMI.Core.Services;

namespace HMI.Core.Services.WriteLockService.ServiceModel.Common
{
    /// <summary>
    /// Information about an access role
    /// </summary>
    public class AccessRoleDetails<T> : AccessRoleInfo, IAccessRoleDetails
        where T : class, IHmiContract
    {
        /// <summary>
        /// Write lock contract
        /// </summary>
        protected T writeLockContract;

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="role">access role</param>
        /// <param name="roleName">Name of the role</param>
        /// <param name="contract">Write lock contract</param>
        public AccessRoleDetails(AccessRole role, string roleName, T contract)
            : base(role, roleName)
        {
            // Role and Name are assigned here again after the base constructor has already set
            // them from the same arguments, so both assignments must carry the same values.
            Role = role;
            Name = roleName;
            // The contract is kept for derived classes, which read the device's password state
            // from it when they override ConfigureOptions.
            this.writeLockContract = contract;
        }

        /// <summary>
        /// Constructor also setting the state if the given access role is logged in or not
        /// </summary>
        /// <param name="role">access role</param>
        /// <param name="roleName">Name of the role</param>
        /// <param name="contract">Write lock contract</param>
        /// <param name="isLoggedIn"><code>true</code> if the given access role is logged in, otherwise <code>false</code></param>
        public AccessRoleDetails(AccessRole role, string roleName, T contract, bool isLoggedIn)
            : this(role, roleName, contract)
        {
            // IsLoggedIn is get-only, so this overload is the only way to set it; the
            // three-argument constructor leaves it false.
            this.IsLoggedIn = isLoggedIn;
        }

        /// <summary>
        /// Indicates if this is the currently logged in role
        /// </summary>
        public bool IsLoggedIn { get; }


        /// <summary>
        /// Gets or sets if this role is available for login or nor
        /// </summary>
        public bool IsAvailableForLogin { get; set; } = true;

        /// <summary>
        /// True, if the role is password protected
        /// </summary>
        public bool IsPasswordProtected { get; protected set; } = false;

        /// <summary>
        /// True, if the operator password is setable
        /// </summary>
        public bool CanEditOperatorPassword { get; protected set; } = false;

        /// <summary>
        /// True, if the operator password is set
        /// </summary>
        public bool IsOperatorPasswordSet { get; protected set; } = false;

        /// <summary>
        /// Operator password
        /// </summary>
        public string OperatorPassword { get; protected set; } = null;

        /// <summary>
        /// True, if the expert password is setable
        /// </summary>
        public bool CanEditExpertPassword { get; protected set; } = false;

        /// <summary>
        /// True, if the expert password is set
        /// </summary>
        public bool IsExpertPasswordSet { get; protected set; } = false;

        /// <summary>
        /// Expert, password
        /// </summary>
        public string ExpertPassword { get; protected set; } = null;

        /// <summary>
        /// Configures the options of this access role
        /// </summary>
        public virtual void ConfigureOptions()
        {
        }
    }
}
