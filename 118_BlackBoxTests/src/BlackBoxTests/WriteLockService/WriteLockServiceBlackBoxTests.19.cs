using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using NUnit.Framework;

// ReSharper disable AccessToModifiedClosure
// ReSharper disable InconsistentNaming (Test method)
// ReSharper disable LocalizableElement (Tests every string is translated could be covered by a code analysis)

namespace BlackBoxTests.WriteLockService
{
    /// <summary> Class for all specification test of ...</summary>
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        /// <summary> Checks that a password cannot be set for another role. </summary>
        /// <returns> An asynchronous result. </returns>
        private async Task CheckSetPasswordDeniedAsync()
        {
            try
            {
                this.CheckCancellationToken();
                // The returned scope is disposed after the checks, so the service is held only for
                // this test.
                using ( this.serviceManager.Get<IWriteLockService>( out IWriteLockService writeLockService, null ) )
                {
                    (OperationResult<WriteLockStatus> roleResult, IAccessRoleDetails roleDetails) = await writeLockService.GetCurrentAccessRole();
                    // Later steps read roleDetails.Role, so a failed query or null details must
                    // stop the test here.
                    BlackBoxAssert.True( roleResult.IsSuccess && roleDetails != null, StringResources.GetString( 30660 ) );

                    // The password change must be attempted from the Service role, so the denial
                    // is attributed to role permissions and not to an anonymous or unknown
                    // session; a login is only done when the current role differs.
                    if ( roleDetails.Role != AccessRole.Service )
                    {
                        this.CheckCancellationToken();
                        (OperationResult<WriteLockStatus> loginResult, IAccessRoleDetails loginDetails) =
                            await writeLockService.LogIn( AccessRole.Service, StringResources.GetString( 30502 ) );
                        BlackBoxAssert.True( loginResult.IsSuccess && loginDetails.Role == AccessRole.Service, StringResources.GetString( 30491 ) );
                    }

                    this.CheckCancellationToken();
                    OperationResult<WriteLockStatus> setPasswordResult =
                        await writeLockService.SetPassword( AccessRole.Expert, StringResources.GetString( 30502 ) );
                    // Setting the Expert password from Service must fail; a successful result
                    // fails the test.
                    BlackBoxAssert.False( setPasswordResult.IsSuccess, StringResources.GetString( 30470 ) );
                }
            }
            catch ( ServiceManagerException )
            {
                // A service that cannot be obtained is reported as a test failure and not as an
                // unhandled exception.
                BlackBoxAssert.True( false, StringResources.GetString( 30540 ) );
            }
        }

        /// <summary> Runs the set up and checks acquiring the write lock. </summary>
        /// <param name="serviceTestContext"> Context for the service test. </param>
        /// <returns> An asynchronous result. </returns>
        private async Task SetUpAndCheckWriteLockAcquireAsync( IServiceTestContext serviceTestContext )
        {
            // Setup must complete before acquiring, since the acquire check depends on the state
            // it prepares.
            await this.RunSetUpAsync( serviceTestContext );
            await this.CheckWriteLockAcquire();
        }

        /// <summary> Checks releasing the write lock. </summary>
        /// <returns> An asynchronous result. </returns>
        private async Task CheckWriteLockReleaseStepAsync()
        {
            await this.CheckWriteLockRelease();
        }
    }
}
