/*
 * Fills in a role's login and password options from an IELRWriteLockContract when ConfigureOptions
 * is called. Until then the inherited properties keep their defaults: available for login, not
 * password protected, and null lists. The contract supplies the protection flag and the manageable
 * roles. Its PasswordMap decides whether a password is switched off. The Operator role's map entry
 * also decides the results for the User and Operator roles.
 */
namespace HMI.Core.Services.WriteLock.ServiceModel.DeviceSpecific
{
    using HMI.Base.Communication;
    using HMI.Core.Services.WriteLock.Contract;
    using HMI.Core.Services.WriteLock.Contract.Common;
    using HMI.Core.Services.WriteLock.Contract.DeviceSpecific;
    using HMI.Core.Services.WriteLock.ServiceModel.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using TextResources;
    

    /// <summary>
    /// This class stores all access rights information for a UMG-4000 access role.
    /// </summary>
    public class GALRADEXAccessRoleDetails : AccessRoleDetails<IELRWriteLockContract>
    {
        public GALRADEXAccessRoleDetails(AccessRole role, ITextResource roleName, IELRWriteLockContract contract)
            : base(role, roleName, contract)
        {
        }

        public GALRADEXAccessRoleDetails(AccessRole role, ITextResource roleName, IELRWriteLockContract contract, bool isLoggedIn)
            : base(role, roleName, contract, isLoggedIn)
        {
        }

        public override void ConfigureOptions()
        {
            PasswordData passwordData;

            // The Operator case below overwrites this flag.
            this.IsPasswordProtected = this.writeLockContract.IsPasswordProtected(this.Role);
            // The stored password is never read back here, so Password is always empty.
            this.Password = string.Empty;

            this.CanEditPasswords = this.writeLockContract.GetManageablePasswordRoles(this.Role);
            // Both properties refer to the same sequence returned by the contract.
            this.CanEnableDisablePasswords = this.CanEditPasswords;

            // When the role has no entry, passwordData stays null and IsPasswordDisabled keeps its
            // previous value.
            this.writeLockContract.PasswordMap.TryGetValue(this.Role, out passwordData);

            if (passwordData != null)
            {
                if (passwordData.DisabledPassword != null)
                {
                    // A disabled value of 0 marks the password as switched off; the stored
                    // password itself is not compared.
                    this.IsPasswordDisabled = passwordData.DisabledPassword.Value == 0;
                }
            }

            var role = this.Role;
            switch (role)
            {
                case AccessRole.User:
                    {
                        // User is removed from login whenever the Operator entry reports switched
                        // off.
                        var operatorIsAllowed = this.CheckOperationPermission(AccessRole.Operator);

                        if (operatorIsAllowed)
                        {
                            this.IsAvailableForLogin = false;
                        }

                        break;
                    }

                case AccessRole.Operator:
                    {
                        var isEnabled = this.CheckOperationPermission(AccessRole.Operator);

                        // Operator is protected exactly when its own entry is not switched off, so
                        // a missing entry leaves it protected.
                        this.IsPasswordProtected = !isEnabled;

                        break;
                    }
            }
        }

        /// <summary>
        /// Scans PasswordMap for the role. An absent role gives the default pair, whose Value is
        /// null, so the result is false. The result is also false when DisabledPassword is null.
        /// </summary>
        private bool CheckOperationPermission(AccessRole role)
        {
            PasswordData passwordData = null;
            
            var foundItem = this.writeLockContract.PasswordMap.FirstOrDefault(x => x.Key == role);

            passwordData = foundItem.Value;

            if (passwordData?.DisabledPassword != null)
            {
                return passwordData.DisabledPassword.Value == 0;
            }

            return false;
        }
    }
}
