using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using ServiceBlackBoxTests;
using System;
using System.Threading.Tasks;

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
    {
        /// <summary>
        /// Logs in with the role other than the current one and expects the observer to set
        /// lockTestsEnabled within 90 seconds; a missing service fails the test through the
        /// ServiceManagerException handler.
        /// </summary>
        [BlackBoxTest]
        public async Task LogInTest()
        {
            try
            {
                CheckCancellationToken();

                using (serviceManager.Get(out IWriteLockService writeLockService))
                {
                    // Any role other than ServiceTechnician switches to ServiceTechnician, so only
                    // a current ServiceTechnician tests the Customer login.
                    var role = currentAccessRole == AccessRole.ServiceTechnician ? AccessRole.Customer : AccessRole.ServiceTechnician;
                    var password = string.Empty;

                    // An editable Customer password is read from the service; otherwise a stored
                    // resource string for the chosen role is used.
                    if (writeLockService.IsPasswordEditable(AccessRole.Customer) && role == AccessRole.Customer)
                    {
                        password = await GetPasswordAsync(writeLockService);
                    }
                    else
                    {
                        password = role == AccessRole.ServiceTechnician ? StringResources.GetString(26419) : StringResources.GetString(26430);
                    }

                    CheckCancellationToken();

                    await ApplyWriteLockAsync(60, writeLockService);

                    // Registering before clearing the flag and logging in means only a status
                    // change reported after this point can satisfy the final assertion.
                    writeLockService.RegisterObserver(this);
                    lockTestsEnabled = false;

                    CheckCancellationToken();

                    var loginTask = await writeLockService.LogIn(role, password);
                    var (operationResult, accessDetails) = loginTask;

                    BlackBoxAssert.True(
                        operationResult.IsSuccess && accessDetails.Role == role,
                        StringResources.GetString(26408) + role.ToString());

                    CheckCancellationToken();

                    var timeSpan = new TimeSpan(0, 0, 90);

                    // A fixed 90-second wait, not an early return on notification, so the test
                    // always takes at least this long.
                    await Task.Delay(timeSpan);

                    CheckCancellationToken();

                    BlackBoxAssert.True(lockTestsEnabled, string.Format(StringResources.GetString(26396), timeSpan));

                    timeSpan = default(TimeSpan);

                    // Skipped when an assertion throws first, leaving this observer registered.
                    writeLockService.RemoveObserver(this);

                    password = null;
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(26472));
            }
        }
    }
}
