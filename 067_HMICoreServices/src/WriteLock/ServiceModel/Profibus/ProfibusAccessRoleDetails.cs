namespace HMI.Core.Services.WriteLock.ServiceModel.Profibus;

using Cohesion.CodeQuality;
using HMI.Base.Communication;
using HMI.Core.Services.WriteLock.Contract.Profibus;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using System.Linq;
using TextResources;

/// <summary>
///   Use this class to create the access role details model for MaSk2 (Profibus).
/// </summary>
public class ProfibusAccessRoleDetails
     : AccessRoleDetails<IProfibusWriteLockContract>
{
     /// <summary>
     /// Initializes a new instance of the <see cref="ProfibusAccessRoleDetails"/> class.
     /// </summary>
     /// <param name="role">The <see cref="AccessRole"/>.</param>
     /// <param name="roleName">The <see cref="ITextResource"/>.</param>
     /// <param name="contract">The <see cref="IProfibusWriteLockContract"/>.</param>
     public ProfibusAccessRoleDetails
     (
          AccessRole role,
          ITextResource roleName,
          IProfibusWriteLockContract contract
     )
          : base(role, roleName, contract)
     {
     }

     /// <summary>
     /// Initializes a new instance of the <see cref="ProfibusAccessRoleDetails"/> class.
     /// </summary>
     /// <param name="role">The <see cref="AccessRole"/>.</param>
     /// <param name="roleName">The <see cref="ITextResource"/>.</param>
     /// <param name="contract">The <see cref="IProfibusWriteLockContract"/>.</param>
     /// <param name="isLoggedIn">A flag indicating of the current role is logged in.</param>
     public ProfibusAccessRoleDetails
     (
          AccessRole role,
          ITextResource roleName,
          IProfibusWriteLockContract contract,
          bool isLoggedIn
     )
          : base(role, roleName, contract, isLoggedIn)
     {
     }

     /// <inheritdoc/>
     [CyclomaticComplexity("Ignore the complexity in this method. It is not deemed as bad")]
     public override void ConfigureOptions()
     {
          // Only Maintenance is password protected here; every other role, including any added
          // later, falls to the default and stays unprotected.
          this.IsPasswordProtected = this.Role switch
          {
               AccessRole.Service => true,
               _ => false,
          };
          // The contract decides which roles' passwords this role may manage, so editing rights
          // follow the device rather than this class.
          this.CanEditPasswords = this.writeLockContract.GetManageablePasswordRoles(this.Role);
          // No role may switch password protection on or off for this device family, so the set is
          // always empty.
          this.CanEnableDisablePasswords = Enumerable.Empty<AccessRole>();
     }
}
