namespace HMI.Core.Services.WriteLock.ServiceModel.KBL;

using Cohesion.CodeQuality;
using HMI.Base.Communication;
using HMI.Core.Services.WriteLock.Contract.KBL;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using System.Linq;
using TextResources;

/// <summary>
///   Use this class to create the access role details model for KBL (MaSk1).
/// </summary>
public class KBLAccessRoleDetails
     : AccessRoleDetails<IKBLWriteLockContract>
{
     /// <summary>
     ///   Initializes a new instance of the <see cref="KBLAccessRoleDetails"/> class.
     /// </summary>
     /// <param name="role">The <see cref="AccessRole"/>.</param>
     /// <param name="roleName">The <see cref="ITextResource"/>.</param>
     /// <param name="contract">The <see cref="IKBLWriteLockContract"/>.</param>
     public KBLAccessRoleDetails
     (
          AccessRole role,
          ITextResource roleName,
          IKBLWriteLockContract contract
     )
          : base(role, roleName, contract)
     {
     }

     /// <summary>
     ///   Initializes a new instance of the <see cref="KBLAccessRoleDetails"/> class.
     /// </summary>
     /// <param name="role">The <see cref="AccessRole"/>.</param>
     /// <param name="roleName">The <see cref="ITextResource"/>.</param>
     /// <param name="contract">The <see cref="IKBLWriteLockContract"/>.</param>
     /// <param name="isLoggedIn">A flag indicating of the current role is logged in.</param>
     public KBLAccessRoleDetails
     (
          AccessRole role,
          ITextResource roleName,
          IKBLWriteLockContract contract,
          bool isLoggedIn
     )
          : base(role, roleName, contract, isLoggedIn)
     {
     }

     /// <inheritdoc/>
     [CyclomaticComplexity("Ignore the complexity in this method. It is not deemed as bad")]
     public override void ConfigureOptions()
     {
          // Start from the contract's values; the role checks below must stay after these
          // assignments or they would be overwritten.
          this.IsPasswordProtected = this.writeLockContract.IsPasswordProtected(this.Role);
          this.CanEditPasswords = this.writeLockContract.GetManageablePasswordRoles(this.Role);
          this.CanEnableDisablePasswords = Enumerable.Empty<AccessRole>();
          // OEM is never password protected here, whatever the contract reports.
          if(this.Role == AccessRole.Factory)
          {
               this.IsPasswordProtected = false;
          }

          // DeviceTechnologist is never offered for login on this device family, even though its
          // other options are still configured above.
          if(this.Role == AccessRole.Production)
          {
               this.IsAvailableForLogin = false;
          }
     }
}
