using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using ServiceBlackBoxTests;

namespace BlackBoxTests.WriteLockService
{
    /// <summary>
    /// Writelock black-box test.
    /// </summary>
    public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
    {
        /// <inheritdoc/>
        /// <exception cref="Exception">Thrown in case of error.</exception>
        public async Task Run()
        {
            try
            {
                using var serviceReference = serviceManager.Get<IWriteLockService>(out var service);
                var (result, accessRoles) = await service.GetAccessRoles();
                BlackBoxAssert.True(result.IsSuccess && accessRoles?.Count() > 0, "missing access roles");

                var (result2, currentAccessRole) = await service.GetCurrentAccessRole();
                BlackBoxAssert.True(result2.IsSuccess && currentAccessRole != null, "unable to get current access role");

                // Setting and disabling passwords below needs Service rights, so log in first
                // unless already in that role.
                if (currentAccessRole.Role != AccessRole.Service)
                {
                    var (result3, serviceAccessRole) = await service.LogIn(AccessRole.Service, "ss");
                    BlackBoxAssert.True(result3.IsSuccess && serviceAccessRole.Role == AccessRole.Service, "unable to login as service");
                }

                var newPassword = "Test123";

                // Reads roles fetched before the service login, so password flags reflect the
                // state at test start; a missing Operator entry makes this null and throws.
                var operator_ = accessRoles.FirstOrDefault(accessRole => accessRole.Role == AccessRole.Operator);
                if (!operator_.IsOperatorPasswordSet)
                {
                    var result4 = await service.SetPassword(AccessRole.Operator, newPassword);
                    BlackBoxAssert.True(result4.IsSuccess, "cannot set operator password");
                }
                else
                {
                    // Reuses the stored operator password so the final login matches whatever is
                    // already set, rather than overwriting it.
                    newPassword = operator_.OperatorPassword;
                }

                var expert = accessRoles.FirstOrDefault(accessRole => accessRole.Role == AccessRole.Expert);
                if (expert.IsExpertPasswordSet)
                {
                    var result5 = await service.DisablePassword(AccessRole.Expert);
                    BlackBoxAssert.True(result5.IsSuccess, "cannot disable expert password");
                }

                // Logs in as Operator yet expects the returned role to be Expert; this holds only
                // if the device grants Expert once the expert password is disabled, so the
                // previous step must run first.
                var (result6, loggedInRole) = await service.LogIn(AccessRole.Operator, newPassword);
                BlackBoxAssert.True(result6.IsSuccess && loggedInRole.Role == AccessRole.Expert, "unable to log in with default passwords");
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "no writelock service");
            }
        }
    }
}
