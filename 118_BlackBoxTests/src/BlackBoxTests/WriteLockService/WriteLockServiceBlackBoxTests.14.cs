using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;

namespace BlackBoxTests.WriteLockService
{
    /// <summary>
    /// Black box tests for the write lock service.
    /// </summary>
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        /// <summary>
        /// Acceptance check for the service: reads the current role, logs in as Service when
        /// needed, then sets the Operator password. Each step must succeed, and if the service
        /// cannot be reached the test fails instead of throwing.
        /// </summary>
        public async Task BasicCommunicationTest()
        {
            // ARRANGE
            IWriteLockService service;
            ServiceReference<IWriteLockService> serviceReference = null;

            try
            {
                // A ServiceManagerException thrown here is caught by the outer handler and
                // reported as a test failure.
                serviceReference = serviceManager.Get(out service);
                try
                {
                    var (initialStatus, initialAccessDetails) = await service.GetCurrentAccessRole();
                    // The null check must pass before the Role read below, so a missing result
                    // fails the assertion instead of throwing.
                    BlackBoxAssert.True(initialStatus.IsSuccess && initialAccessDetails != null, StringResources.GetString(28047));

                    // Promote user to service to ensure access
                    if (initialAccessDetails.Role != AccessRole.Service)
                    {
                        // Setting a lower role's password needs Service access, so the login runs
                        // first whenever the current role is anything else.
                        var (loginStatus, loginDetails) = await service.LogIn(AccessRole.Service, StringResources.GetString(28129));
                        BlackBoxAssert.True(loginStatus.IsSuccess && loginDetails.Role == AccessRole.Service, StringResources.GetString(28134));
                    }

                    // Set Password
                    var result = await service.SetPassword(AccessRole.Operator, StringResources.GetString(28097));
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(28102));
                }
                finally
                {
                    // This is only reached once Get has returned, so the reference is released
                    // even when an assertion in the inner block throws.
                    if (serviceReference != null)
                    {
                        serviceReference.Dispose();
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(27940));
            }
        }
    }
}
