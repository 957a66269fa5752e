/*
 * Provides a test helper that switches the write-lock service's access role to Service for the
 * span of an AsyncTransientChange, handing it a callback that does the switching. The callback
 * gets a write-lock service from the service manager and reads the current role. It logs in with
 * the requested role only when that differs from the current one, and it returns the role that was
 * active beforehand.
 */
namespace ServiceBlackBoxTests
{
    using HMI.Core;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;

    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Helper methods common to multiple service tests.
    /// </summary>
    internal class TransientAccessRoleTests
    {
        /// <summary>
        /// Replaces the current access role with a new access role.
        /// </summary>
        /// <param name="args">The input parameters.</param>
        /// <returns>
        /// Returns an object that restores the originally used access role when it is disposed.
        /// </returns>
        public static async Task<AsyncTransientChange<AccessRole>> RunTransientRoleChange(IServiceTestContext args)
        {
            var logger = args.Logger;
            var serviceManager = args.ServiceManager;
            var whatToDo = new Func<AccessRole, Task<AccessRole>>(
                async role =>
                    {
                        try
                        {
                            // The service handle is obtained and disposed on every callback call,
                            // so none is kept between the change and its restore.
                            using (var writeLockService = serviceManager.Get<IWriteLockService>())
                            {
                                var currentAccessRole = await writeLockService.Service.GetCurrentAccessRole();
                                // If the current role can't be read, the requested role is
                                // returned as is and no login is attempted.
                                if (currentAccessRole.Item1.IsFailed)
                                {
                                    return role;
                                }

                                // Login is skipped when the requested role is already active:
                                // requesting Service while Service is current returns Service
                                // without a call.
                                if (role != currentAccessRole.Item2.Role)
                                {
                                    var password = (role == AccessRole.Service) ? "1453" : "";
                                    if (role != AccessRole.Service)
                                    {
                                        var result = await writeLockService.Service.LogIn(role, password);
                                        // A failed or cancelled login is only logged, and the
                                        // prior role is still returned as if the switch had
                                        // succeeded.
                                        if (result.Item1.IsFailedOrCanceled)
                                        {
                                            logger.Error("LogIn failed ", null, "anthony", 45);
                                        }
                                    }
                                    else
                                    {
                                        var result = await writeLockService.Service.LogIn(AccessRole.Service, "1453");
                                        if (result.Item1.IsFailedOrCanceled)
                                        {
                                            logger.Error("LogIn failed ", null, "anthony", 49);
                                        }
                                    }
                                }

                                // Returning the prior role rather than the requested one tells the
                                // caller what role to go back to.
                                return currentAccessRole.Item2.Role;
                            }
                        }
                        catch (ServiceManagerException)
                        {
                            // A ServiceManagerException thrown while getting or using the service
                            // is swallowed, and the requested role is echoed back.
                            return role;
                        }
                    });

            // Service is the role applied for the duration of the change, and whatToDo performs
            // each actual switch.
            return await AsyncTransientChange<AccessRole>.Run(AccessRole.Service, whatToDo);
        }
    }
}
