using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using HMI.Core.Services;
using ServiceBlackBoxTests;
using ServiceBlackBoxTests.SimulationService;

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
    {
        private async Task Setup()
        {
            try
            {
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    var (acceesRolesResult, acceesRoles) = await writeLockService.GetAccessRoles();
                    if (acceesRolesResult.IsFailedOrCanceled)
                    {
                        logger.Error("Failed to obtain the access roles from the WriteLocKService ", null, "Info", 102);
                    }

                    // The ?. comparison is false when the roles are null, so a failed read skips
                    // both lookups and leaves the previous field values.
                    if(acceesRoles?.Count() > 0)
                    {
                        var userPasswordDetails = acceesRoles.FirstOrDefault(role => role.Role == AccessRole.User);
                        if(userPasswordDetails != null)
                        {
                            currentUserName = userPasswordDetails.OperatorPassword;
                            hasOperatorPassword = userPasswordDetails.IsOperatorPasswordSet;
                        }

                        // The expert details are read only when the service reports the expert
                        // password as editable.
                        if (writeLockService.IsPasswordEditable(AccessRole.Expert))
                        {
                            var serviceDetails = acceesRoles.FirstOrDefault(role => role.Role == AccessRole.Expert);
                            if (serviceDetails != null)
                            {
                                currentRoleName = serviceDetails.ExpertPassword;
                                isExpertLogin = serviceDetails.IsExpertPasswordSet;
                            }
                        }
                    }

                    var (accessRoleResult, accessRoleDetails) = await writeLockService.GetCurrentAccessRole();
                    // Both the result and the details are checked before use, since Role is read
                    // from the details on the next line.
                    BlackBoxAssert.True(accessRoleResult.IsSuccess && accessRoleDetails != null, "The access role is null");
                    assignedRole = accessRoleDetails.Role;

                    var (timeOutResult, timeOut) = await writeLockService.GetLoginTimeout();
                    BlackBoxAssert.True(timeOutResult.IsSuccess, "Timeout invalid");
                    // The login timeout is kept in retryCount.
                    retryCount = timeOut;
                }
            }
            catch (ServiceManagerException)
            {
                // A ServiceManagerException from Get means the service could not be obtained, so
                // the test fails here.
                BlackBoxAssert.True(false, "The service manager is not available");
            }
        }

        /// <summary>
        /// Returns the expert password, or an empty string when none is set and the service login
        /// path is not taken.
        /// </summary>
        private async Task<string> SetUp(IWriteLockService writeLockService)
        {
            string expertPassword = string.Empty;
            var (actresult, acceesRoles) = await writeLockService.GetAccessRoles();
            if (actresult.IsSuccess)
            {
                var expertRole = acceesRoles.FirstOrDefault( role => role.Role == AccessRole.Expert );
                if( expertRole.IsExpertPasswordSet )
                {
                    expertPassword = expertRole.ExpertPassword ;
                }
                else
                {
                    // Only the first logged-in role is checked; the service login and password
                    // change below run only when it is not already Service, otherwise an empty
                    // password is returned.
                    var loggedInRole = acceesRoles.Where( role => role.IsLoggedIn ).FirstOrDefault();
                    if (loggedInRole.Role != AccessRole.Service)
                    {
                        // Setting the expert password needs the Service role, so log in first;
                        // this login result is not checked, and the assertion on SetPassword
                        // covers both steps.
                        await writeLockService.LogIn(AccessRole.Service, "myservicepassword");

                        var resultPassWord = await writeLockService.SetPassword(AccessRole.Expert, "myoperatorpasswrd");
                        BlackBoxAssert.True(resultPassWord.IsSuccess, "Password updation is failed as user");
                        expertPassword = "myoperatorpasswrd";
                    }
                }
            }
            return expertPassword ;
        }
    }
}
