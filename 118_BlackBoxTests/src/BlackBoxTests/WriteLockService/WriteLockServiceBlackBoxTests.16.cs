using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        /// <summary>
        /// Prepares the device for a write-lock test: reads the access roles, raises rights to
        /// Expert when a password cannot be edited, sets up the ExpertNd password, logs in with
        /// assignedRole, then applies the write lock.
        /// </summary>
        private async Task SetUpAccessRoles()
        {
            try
            {
                using ( ServiceReference<IWriteLockService> reference = serviceManager.Get<IWriteLockService>( out IWriteLockService writeLockService, null ) )
                {
                    (OperationResult<WriteLockStatus> rolesResult, IEnumerable<IAccessRoleDetails> accessRoles) = await writeLockService.GetAccessRoles();

                    // Failures here are logged, not asserted, so the test continues with whatever
                    // roles came back.
                    if ( rolesResult.IsFailedOrCanceled )
                    {
                        this.logger.Error( StringResources.GetString( 29197 ), null, StringResources.GetString( 29288 ), 147 );
                    }

                    // With no roles the login steps are skipped, but the write lock is still
                    // applied below.
                    if ( accessRoles != null && accessRoles.Count() > 0 )
                    {
                        // currentRole is the OperatorNd entry and stays null if the device reports
                        // none.
                        IAccessRoleDetails currentRole = accessRoles.FirstOrDefault( r => r.Role == AccessRole.OperatorNd );

                        (OperationResult<WriteLockStatus> currentResult, IAccessRoleDetails currentRoleDetails) = await writeLockService.GetCurrentAccessRole();
                        if ( currentResult.IsFailedOrCanceled )
                        {
                            this.logger.Error( StringResources.GetString( 29667 ), null, StringResources.GetString( 29288 ), 156 );
                        }

                        bool loggedIn = false;
                        // If either password is not editable under the current role, the test logs
                        // in as Expert first; loggedIn records this so the role can be switched
                        // back later.
                        if ( !currentRoleDetails.CanEditOperatorPassword || !currentRoleDetails.CanEditExpertPassword )
                        {
                            OperationResult<WriteLockStatus> expertLoginResult = ( await writeLockService.LogIn( AccessRole.Expert, StringResources.GetString( 29637 ) ) ).Item1;
                            // A failed Expert login is only logged; loggedIn is still set, and the
                            // test goes on.
                            if ( expertLoginResult.IsFailed )
                            {
                                this.logger.Error( StringResources.GetString( 29498 ), null, StringResources.GetString( 29288 ), 166 );
                            }
                            loggedIn = true;
                        }

                        // CheckWriteLockDenied runs only when the ExpertNd password can be edited,
                        // because it disables or sets that password.
                        if ( writeLockService.IsPasswordEditable( AccessRole.ExpertNd ) )
                        {
                            IAccessRoleDetails expertRole = accessRoles.FirstOrDefault( r => r.Role == AccessRole.ExpertNd );
                            await CheckWriteLockDenied( expertRole, writeLockService );
                            await CheckWriteLockWithRole( currentRole, writeLockService );
                        }
                        else
                        {
                            await CheckWriteLockWithRole( currentRole, writeLockService );
                        }

                        // A new login is needed when the device role differs from assignedRole, or
                        // when the earlier Expert login raised rights beyond a non-Expert
                        // assignedRole.
                        if ( currentRoleDetails.Role != assignedRole || ( loggedIn && assignedRole != AccessRole.Expert ) )
                        {
                            if ( assignedRole == AccessRole.ExpertNd )
                            {
                                // When the ExpertNd password is editable, CheckWriteLockDenied may
                                // have set it to currentRoleName, so that value is used as the
                                // password in that case.
                                string password = writeLockService.IsPasswordEditable( AccessRole.ExpertNd ) ? currentRoleName : StringResources.GetString( 29477 );
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, password ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 194 );
                                }
                            }
                            else if ( assignedRole == AccessRole.Expert )
                            {
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, StringResources.GetString( 29637 ) ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 202 );
                                }
                            }
                            else if ( assignedRole == AccessRole.OperatorNd )
                            {
                                // OperatorNd logs in with an empty password.
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, string.Empty ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 210 );
                                }
                            }
                            else
                            {
                                OperationResult<WriteLockStatus> loginResult = ( await writeLockService.LogIn( assignedRole, currentUserName ) ).Item1;
                                if ( loginResult.IsFailedOrCanceled )
                                {
                                    this.logger.Error( StringResources.GetString( 29466 ), null, StringResources.GetString( 29288 ), 218 );
                                }
                            }
                        }
                    }
                    // Runs on every path, after the role setup, using retryCount.
                    await ApplyWriteLockAsync( retryCount, writeLockService );
                }
            }
            catch ( ServiceManagerException )
            {
                // Any ServiceManagerException from getting or using the service fails the test.
                BlackBoxAssert.True( false, StringResources.GetString( 29564 ) );
            }
        }

        /// <summary>
        /// Without expert login, removes an existing ExpertNd password; with it, makes the ExpertNd
        /// password equal currentRoleName so the later ExpertNd login can use that value.
        /// </summary>
        private async Task CheckWriteLockDenied( IAccessRoleDetails roleDetails, IWriteLockService writeLockService )
        {
            if ( !isExpertLogin )
            {
                if ( roleDetails.IsExpertPasswordSet )
                {
                    OperationResult<WriteLockStatus> disableResult = await writeLockService.DisablePassword( AccessRole.ExpertNd );
                    if ( disableResult.IsFailedOrCanceled )
                    {
                        this.logger.Error( StringResources.GetString( 29532 ), null, StringResources.GetString( 28862 ), 269 );
                    }
                }
            }
            else if ( currentRoleName != roleDetails.ExpertPassword )
            {
                OperationResult<WriteLockStatus> setResult = await writeLockService.SetPassword( AccessRole.ExpertNd, currentRoleName );
                if ( setResult.IsFailedOrCanceled )
                {
                    this.logger.Error( StringResources.GetString( 28713 ), null, StringResources.GetString( 28862 ), 281 );
                }
            }
        }
    }
}
