using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using NE107.Service.Contract;
using ServiceManager = HMI.Core.Services.ServiceManager;
using ServiceManagerException = HMI.Core.Services.ServiceManagerException;

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        /// <summary>
        /// Checks that the service role cannot be entered with an empty password.
        /// </summary>
        [BlackBoxTest]
        public async Task PasswordLockServicePersonnel()
        {
            try
            {
                CheckCancellationToken();
                using (ServiceReference<IWriteLockService> reference2 = serviceManager.Get<IWriteLockService>(out IWriteLockService writeLockService))
                {
                    var tuple = await writeLockService.GetAccessRoles();
                    // Requires a successful call and at least one role, since the service role is
                    // looked up in this list next.
                    BlackBoxAssert.True(tuple.Item1.IsSuccess && tuple.Item2 != null && tuple.Item2.Count() > 0, "Cannot get Access Roles from writeLockService");
                    // FirstOrDefault yields null when the device lists no ServicePersonnel role,
                    // which the next assertion catches.
                    IAccessRoleDetails serviceRole = tuple.Item2.Where(a => a.Role == AccessRole.ServicePersonnel).FirstOrDefault();
                    BlackBoxAssert.True(serviceRole != null, "Cannot find Service Personnel access role");

                    CheckCancellationToken();
                    var tuple2 = await writeLockService.GetCurrentAccessRole();
                    // The operator password is set and an observer login done only when the
                    // current role is not Expert and the service role is either logged in or has
                    // no operator password; otherwise the service login is tried against the
                    // device's existing state.
                    if (tuple2.Item2.Role != AccessRole.Expert && (serviceRole.IsLoggedIn || !serviceRole.IsOperatorPasswordSet))
                    {
                        CheckCancellationToken();
                        var result4 = await writeLockService.SetPassword(AccessRole.Operator, "Operator");
                        BlackBoxAssert.True(result4.IsSuccess, "Precondition not apllicable since operator password cannot be set");
                        CheckCancellationToken();
                        var result5 = await writeLockService.LogIn(AccessRole.Observer, "");
                        BlackBoxAssert.True(result5.Item1.IsSuccess, "Log in failed");
                    }
                    CheckCancellationToken();
                    var result6 = await writeLockService.LogIn(serviceRole.Role, "");
                    // The test fails only if the login succeeds and actually yields
                    // ServicePersonnel; a failed call or a login that lands in another role both
                    // count as passing.
                    BlackBoxAssert.False(result6.Item1.IsSuccess && result6.Item2.Role == AccessRole.ServicePersonnel, "Log in failed");
                }
            }
            catch (ServiceManagerException)
            {
                // Failing to obtain the service from the manager fails the test instead of letting
                // the exception escape.
                BlackBoxAssert.True(false, StringResources.GetString(28389));
            }
        }

        public async Task OneTimeSetUp(IServiceTestContext testContext)
        {
            serviceManager = testContext.ServiceManager;
            logger = testContext.Logger;
            cancellationToken = testContext.CancellationToken;
            try
            {
                using (ServiceReference<INE107StatusService> reference = serviceManager.Get<INE107StatusService>(out INE107StatusService ne107StatusService))
                {
                    // Status monitoring is paused for the whole test run; a failed pause is only
                    // logged, so tests still run.
                    if (!await ne107StatusService.Suspend())
                    {
                        logger.Error(StringResources.GetString(28357), null, StringResources.GetString(28187), 50);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(28566));
            }
        }

        public async Task OneTimeTearDown()
        {
            try
            {
                using (ServiceReference<INE107StatusService> reference = serviceManager.Get<INE107StatusService>(out INE107StatusService ne107StatusService))
                {
                    // Restarts the monitoring paused in OneTimeSetUp; a failed restart is only
                    // logged.
                    if (!await ne107StatusService.Start())
                    {
                        logger.Error(StringResources.GetString(28648), null, StringResources.GetString(28620), 70);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(28487));
            }
        }
    }
}
