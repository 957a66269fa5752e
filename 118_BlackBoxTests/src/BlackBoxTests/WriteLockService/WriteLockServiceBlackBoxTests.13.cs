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
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        #region BlackBoxTestMethod WriteLockServiceBlackBoxTest

        /// <summary>
        /// Tests methods GetCurrentAccessRole, LogIn
        /// </summary>
        [BlackBoxTestMethodAttribute]
        public async Task WriteLockServiceBlackBoxTest()
        {
            try
            {
                // Checked before each service call so a cancelled run stops between steps rather
                // than partway through a role change.
                CheckCancellationToken();

                // Disposing the handle from Get releases the service when the block exits,
                // including when an assert throws.
                using(serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    (OperationResult<WriteLockStatus> accessRoleResult, IAccessRoleDetails currentAccessRoleDetails)
                        = await writeLockService.GetCurrentAccessRole();
                    // If the assert does not throw on failure, a null currentAccessRoleDetails
                    // makes the role check below throw a NullReferenceException rather than end in
                    // a test failure.
                    BlackBoxAssert.True(accessRoleResult.IsSuccess == true && currentAccessRoleDetails != null, TextResources.BlackboxTestAccessRole_NotOk);
                    // Drop to FieldMaintenanceUser only when starting as SystemAdministrator, so
                    // the administrator login below always runs from a lower role.
                    if(currentAccessRoleDetails.Role == AccessRole.SystemAdministrator)
                    {
                        CheckCancellationToken();

                        (OperationResult<WriteLockStatus> result, IAccessRoleDetails accessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.FieldMaintenanceUser, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));    

                        // The returned role must be FieldMaintenanceUser as well as the call
                        // succeeding. A success that reports any other role still fails the test.
                        BlackBoxAssert.True(result.IsSuccess == true && accessRoleDetails.Role == AccessRole.FieldMaintenanceUser, TextResources.BlackboxTestFieldMaintenance_NotOk);
                    }

                    CheckCancellationToken();

                    (OperationResult<WriteLockStatus> fieldMaintenanceResult, IAccessRoleDetails fieldMaintenanceAccessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.SystemAdministrator, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));
                    // Expects the administrator login to succeed, which leaves the device in
                    // SystemAdministrator whatever role it started in.
                    BlackBoxAssert.True(fieldMaintenanceResult.IsSuccess == true && fieldMaintenanceAccessRoleDetails.Role == AccessRole.SystemAdministrator, TextResources.BlackboxTestCrossProtection_NotOk);
                }

            }
            catch(ServiceManagerException)
            {
                // A ServiceManagerException from getting or calling the service is reported as a
                // failed test rather than left to escape.
                BlackBoxAssert.True(false, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_ServiceCommunicationError));
            }
        }

        #endregion

        #region BlackBoxTestMethod WriteLockServiceBlackBoxTestCheckLoggingInRoles

        /// <summary>
        /// Tests methods LogIn and not logging in diferent roles
        /// </summary>
        [BlackBoxTestMethodAttribute]
        public async Task WriteLockServiceBlackBoxTestCheckLoggingInRoles()
        {
            try
            {
                CheckCancellationToken();

                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    (OperationResult<WriteLockStatus> accessRoleResult, IAccessRoleDetails currentAccessRoleDetails)
                        = await writeLockService.GetCurrentAccessRole();
                    BlackBoxAssert.True(accessRoleResult.IsSuccess == true && currentAccessRoleDetails != null, TextResources.BlackboxTestAccessRole_NotOk);
                    if (currentAccessRoleDetails.Role == AccessRole.SystemAdministrator)
                    {
                        CheckCancellationToken();

                        (OperationResult<WriteLockStatus> result, IAccessRoleDetails accessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.FieldMaintenanceUser, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));

                        BlackBoxAssert.True(result.IsSuccess == true && accessRoleDetails.Role == AccessRole.FieldMaintenanceUser, TextResources.BlackboxTestFieldMaintenance_NotOk);
                    }

                    CheckCancellationToken();

                    (OperationResult<WriteLockStatus> systemAdministratorResult, IAccessRoleDetails systemAdministratorAccessRoleDetails)
                            = await writeLockService.LogIn(AccessRole.SystemAdministrator, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_Password));

                    // Expects the administrator login to be refused. The branch above only runs
                    // when the current role is SystemAdministrator, so if the device starts in any
                    // other role this check runs from that role instead.
                    BlackBoxAssert.False(systemAdministratorResult.IsSuccess, TextResources.BlackboxTestSystemAdministrator_NotOk);
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, TextResources.GetResourceText(WriteLockServiceTxtRsc.WriteLockService_Tests_ServiceCommunicationError));
            }
        }

        #endregion
    }
}
