using System;
using System.Linq;
using System.Threading.Tasks;

using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.BlackBoxTests;

using ServiceBlackBoxTests;

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
    {
        #region Public Methods
        #region Actual Tests
        /// <summary>
        /// Readies write-protection for a new controller: reads the roles, logs in as Maintenance
        /// if needed, toggles the operator password, then re-reads the roles to confirm.
        /// </summary>
        public async Task WriteLockService_AclimatizeNewController()
        {
            try
            {
                CheckCancellationToken();
                // The using block releases the service reference on every exit path, including a
                // failed assertion or a ServiceManagerException.
                using (var serviceReference = serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    var accessRolesBeforeLogin = await writeLockService.GetAccessRoles();
                    var (setPasswordsStatusResult, accessRoleDetails) = accessRolesBeforeLogin;
                    // The success flag, null and empty cases are checked together before the list
                    // is searched for individual roles.
                    BlackBoxAssert.True(setPasswordsStatusResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadAllSetPasswords);
                    // FirstOrDefault yields null when no Operator entry exists, and the next
                    // assertion checks for that.
                    var operatorAccessRoleDetails = accessRoleDetails.Where(item => item.Role == AccessRole.Operator).FirstOrDefault();
                    BlackBoxAssert.True((operatorAccessRoleDetails != null), TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadDetailsForRole);
                    var maintenanceAccessRoleDetails = accessRoleDetails.Where(item => item.Role == AccessRole.Maintenance).FirstOrDefault();
                    BlackBoxAssert.True((maintenanceAccessRoleDetails != null), TextResources.Test.WriteLockServiceBlackBoxTest_FirstDoLoginWithMaintenanceRoleToSsetAllPasswords);
                    if (operatorAccessRoleDetails.Role != AccessRole.Maintenance)
                    {
                        CheckCancellationToken();
                        // Password changes below are made after this Maintenance login.
                        var serviceLogInResult = await writeLockService.LogIn(AccessRole.Maintenance, TextResources.Test.WriteLockServiceBlackBoxTest_FirstDoLoginWithMaintenanceRoleToSsetAllPasswords);
                        var (status, roleAfterLogIn) = serviceLogInResult;
                        BlackBoxAssert.True(status.IsSuccess && roleAfterLogIn.Role == AccessRole.Maintenance, TextResources.Test.WriteLockServiceBlackBoxTest_FailedToDoLoginWithMaintenanceAccessRoleForAclimaization);
                    }
                    // The operator-password flag is read from the Maintenance entry; a set
                    // password is cleared, otherwise one is set, so the operator password ends in
                    // the opposite state from the start.
                    if (maintenanceAccessRoleDetails.IsOperatorPasswordSet)
                    {
                        CheckCancellationToken();
                        var disableOperatorPasswordResult = await writeLockService.DisablePassword(AccessRole.Operator);
                        BlackBoxAssert.True((disableOperatorPasswordResult.IsSuccess), TextResources.Test.WriteLockServiceBlackBoxTest_FailedToDisablePassword);
                    }
                    else
                    {
                        CheckCancellationToken();
                        var disableOperatorPasswordResult = await writeLockService.SetPassword(AccessRole.Operator, TextResources.Test.WriteLockServiceBlackBoxTest_AclimatizationSetPasswordRandomForOperator);
                        BlackBoxAssert.True((disableOperatorPasswordResult.IsSuccess), TextResources.Test.WriteLockServiceBlackBoxTest_FailedToSetRandonOperatorPassword);
                    }

                    // Roles are fetched again rather than reused, so the check reflects what the
                    // service reports after the change.
                    CheckCancellationToken();
                    var accessRolesAfterSettingPasswords = await writeLockService.GetAccessRoles();
                    var (setPasswordsStatusResult2, accessRoleDetails2) = accessRolesAfterSettingPasswords;
                    // These are the same null, empty and status checks as the first read, applied
                    // to the fresh result.
                    BlackBoxAssert.True(setPasswordsStatusResult2.IsSuccess && accessRoleDetails2 != null && accessRoleDetails2.Count() > 0, TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadAllSetPasswords);
                    var operatorAccessRoleDetails2 = accessRoleDetails2.Where(item => item.Role == AccessRole.Operator).FirstOrDefault();
                    BlackBoxAssert.True((operatorAccessRoleDetails2 != null), TextResources.Test.WriteLockServiceBlackBoxTest_RestartProxyToReadDetailsForRole);
                    BlackBoxAssert.True(operatorAccessRoleDetails2.Role == AccessRole.Maintenance, TextResources.Test.WriteLockServiceBlackBoxTest_PasswordSettingsFailed);
                }
            }
            catch (ServiceManagerException)
            {
                // this may happen since not all services may be available via P00/1/2/3 interfaces
                BlackBoxAssert.True(false, TextResources.Test.WriteLockServiceBlackBoxTest_FailedToSetNewAccessStatus);
            }
        }
        #endregion

        #endregion
    }
}
