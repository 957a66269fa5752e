/*
 * Derives a GDC role's login and password options from an IGDCWriteLockContract when
 * ConfigureOptions runs. The contract gives the protection flag and the manageable roles. Its
 * WriteOnlyPasswords mode decides whether the stored password is copied into Password and whether
 * the disabled state is judged. A password counts as switched off when it equals that role's
 * disabled password value. The switched-off state of the Operator and Expert entries then sets
 * protection and login availability for the User, Operator and Expert roles; other roles keep
 * their defaults.
 */
namespace HMI.Core.Services.WriteLock.ServiceModel.GDC
{
    using HMI.Base.Communication;
    using HMI.Core.Services.WriteLock.Contract;
    using HMI.Core.Services.WriteLock.Contract.Common;
    using HMI.Core.Services.WriteLock.Contract.GDC;
    using HMI.Core.Services.WriteLock.ServiceModel.Common;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using TextResources;
    

    /// <summary>
    /// This class stores all access rights information for an access role for GDC and UMG-801 devices.
    /// </summary>
    public class GDCAccessRoleDetails : AccessRoleDetails<IGDCWriteLockContract>
    {
        public GDCAccessRoleDetails(AccessRole role, ITextResource roleName, IGDCWriteLockContract contract)
            : base(role, roleName, contract)
        {
        }

        public GDCAccessRoleDetails(AccessRole role, ITextResource roleName, IGDCWriteLockContract contract, bool isLoggedIn)
            : base(role, roleName, contract, isLoggedIn)
        {
        }

        /// <summary>
        /// Configures all options for the GDC/UMG-801.
        /// </summary>
        public override void ConfigureOptions()
        {
            // The Operator and Expert cases below overwrite this flag.
            this.IsPasswordProtected = this.writeLockContract.IsPasswordProtected(this.Role);
            this.CanEditPasswords = this.writeLockContract.GetManageablePasswordRoles(this.Role);

            // passwordData stays null when the role has no entry, and the null checks below rely
            // on that.
            this.writeLockContract.PasswordMap.TryGetValue(this.Role, out var passwordData);

            if (this.writeLockContract.WriteOnlyPasswords)
            {
                // In write-only mode the stored value is never copied.
                this.Password = string.Empty;
            }
            else
            {
                // Without a stored password, Password keeps whatever value it already held, which
                // is null after construction.
                if (passwordData?.Password != null)
                {
                    this.Password = passwordData.Password.Value.ToString();
                }
            }

            // Both properties refer to the same sequence returned by the contract.
            this.CanEnableDisablePasswords = this.CanEditPasswords;

            if (passwordData != null)
            {
                if (passwordData.DisabledPassword != null)
                {
                    // If this is a write only system, then the Password field will be the disabled password, so skip this code.
                    if (!this.writeLockContract.WriteOnlyPasswords)
                    {
                        // A password counts as switched off when it equals the role's disabled
                        // password value; a missing password value counts as not switched off.
                        this.IsPasswordDisabled = passwordData.Password != null && passwordData.Password.Value == passwordData.DisabledPassword.Value;
                    }
                }
            }

            switch (this.Role)
            {
                default:
                    // Assume all roles available for normal operations.
                    break;

                case AccessRole.User:
                    {
                        // User is removed from login when the Operator entry is switched off.
                        var enableOnlyForEventsAndReports = this.CheckOperationPermission(AccessRole.Operator);
                        if (enableOnlyForEventsAndReports)
                        {
                            this.IsAvailableForLogin = false;
                        }

                        break;
                    }

                case AccessRole.Operator:
                    {
                        var enableOnlyForEventsAndReports = this.CheckOperationPermission(AccessRole.Operator);
                        var basicOperatorRight = this.CheckOperationPermission(AccessRole.Expert);
                        // Example: with Operator switched off and Expert not, Operator is
                        // unprotected and stays available. With both switched off, Operator
                        // becomes unavailable.
                        this.IsPasswordProtected = !enableOnlyForEventsAndReports;
                        if (enableOnlyForEventsAndReports && basicOperatorRight)
                        {
                            this.IsAvailableForLogin = false;
                        }

                        break;
                    }

                case AccessRole.Expert:
                    {
                        var enableOnlyForEventsAndReports = this.CheckOperationPermission(AccessRole.Operator);
                        var basicOperatorRight = this.CheckOperationPermission(AccessRole.Expert);
                        // Example: with Expert switched off and Operator not, Expert is
                        // unprotected and unavailable. With both switched off, Expert stays
                        // available without protection.
                        this.IsPasswordProtected = !basicOperatorRight;
                        if (basicOperatorRight && !enableOnlyForEventsAndReports)
                        {
                            this.IsAvailableForLogin = false;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Scans PasswordMap for the role; an absent role gives a default pair whose Value is null.
        /// Returns true only when Password and DisabledPassword both exist and hold equal values.
        /// </summary>
        private bool CheckOperationPermission(AccessRole role)
        {
            PasswordData? passwordData = null;
            
            var foundItem = this.writeLockContract.PasswordMap.FirstOrDefault(x => x.Key == role);

            passwordData = foundItem.Value;

            if (passwordData?.DisabledPassword != null && passwordData.Password != null)
            {
                return passwordData.Password.Value == passwordData.DisabledPassword.Value;
            }

            return false;
        }
    }
}
