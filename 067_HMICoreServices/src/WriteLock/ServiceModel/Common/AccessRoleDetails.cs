namespace HMI.Core.Services.WriteLock.ServiceModel.Common
{
    using HMI.Base.Communication;
    using HMI.Core.Services.WriteLock.Contract;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using TextResources;

    /// <summary>
    /// This class stores all access rights information for an access role.
    /// </summary>
    public class AccessRoleDetails<T> : AccessRoleInfo, IAccessRoleDetails
        where T : class, IHmiContract
    {
        /// <summary>
        /// Fixed at construction; the three-argument constructor leaves it false.
        /// </summary>
        private readonly bool isLoggedIn;

        /// <summary>
        /// Every role starts available for login; only ConfigureOptions in derived classes turns
        /// this off.
        /// </summary>
        private bool isAvailableForLogin = true;

        private bool isPasswordProtected;

        /// <summary>
        /// Null until ConfigureOptions runs, as are the password and disabled-role lists.
        /// </summary>
        private IEnumerable<AccessRole> canEditPasswords;

        private IEnumerable<AccessRole> canEnableDisablePasswords;

        private string password;

        private bool isDisabled;
        
        /// <summary>
        /// Derived classes read their device's password settings through this contract in
        /// ConfigureOptions.
        /// </summary>
        protected T writeLockContract;

        public AccessRoleDetails(AccessRole role, ITextResource roleName, T contract)
            : base(role, roleName)
        {
            // Repeats what the base constructor already set, so Role and Name hold the same values
            // either way.
            this.Role = role;
            this.writeLockContract = contract;
            this.Name = roleName;
        }

        /// <summary>
        /// Chains to the three-argument constructor so the contract is stored before the login
        /// flag.
        /// </summary>
        public AccessRoleDetails(AccessRole role, ITextResource roleName, T contract, bool isLoggedIn)
            : this(role, roleName, contract)
        {
            this.isLoggedIn = isLoggedIn;
        }

        /// <summary>
        /// Gets a value indicating whether or not this security service instance is logged in or not.
        /// </summary>
        public bool IsLoggedIn => this.isLoggedIn;

        /// <summary>
        /// Gets or sets a value indicating whether or not this security service instance is available for login or not.
        /// </summary>
        public bool IsAvailableForLogin
        {
            get
            {
                return this.isAvailableForLogin;
            }

            set
            {
                this.isAvailableForLogin = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether or not this security service instance is protected by a password or not.
        /// </summary>
        public bool IsPasswordProtected
        {
            get
            {
                return this.isPasswordProtected;
            }

            // Only ConfigureOptions in derived classes may set this; callers outside can only read
            // it.
            protected set
            {
                this.isPasswordProtected = value;
            }
        }

        /// <summary>
        /// Gets a value indicating which roles are permitted changes to this role's password.
        /// </summary>
        public IEnumerable<AccessRole> CanEditPasswords
        {
            get
            {
                return this.canEditPasswords;
            }

            protected set
            {
                this.canEditPasswords = value;
            }
        }

        /// <summary>
        /// Gets a value indicating which roles are permitted changes to this role's Disabled password.
        /// </summary>
        public IEnumerable<AccessRole> CanEnableDisablePasswords
        {
            get
            {
                return this.canEnableDisablePasswords;
            }

            protected set
            {
                this.canEnableDisablePasswords = value;
            }
        }

        /// <summary>
        /// Gets or sets the Password for this access role.
        /// </summary>
        public string Password
        {
            get
            {
                return this.password;
            }

            protected set
            {
                this.password = value;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this access role is disabled or not.
        /// </summary>
        public bool IsPasswordDisabled
        {
            get
            {
                return this.isDisabled;
            }

            protected set
            {
                this.isDisabled = value;
            }
        }

        /// <summary>
        /// This must be overwritten by derived classes to perform the desired functionality.
        /// </summary>
        public virtual void ConfigureOptions()
        {
        }
    }
}
