#region Using ...

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;

#endregion

namespace BlackBoxTests.WriteLockService
{
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        //--------------------------------------------------
        public async Task RunAsync()
        {
            try
            {
                // Cancellation is checked before each service call, so a cancelled run stops
                // between steps instead of midway through a sequence.
                CheckCancellationToken();
                using ServiceReference<IWriteLockService> oServiceReference = serviceManager.Get<IWriteLockService>(out IWriteLockService? oService);

                CheckCancellationToken();
                (OperationResult<WriteLockStatus> oCurrentAccessRole, IAccessRoleDetails oCurrentDetails) = await oService.GetCurrentAccessRole();
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails is not null, "GetCurrentAccessRole should succeed");

                // Logging in is skipped when the session already holds ServiceOrCal, since the
                // password changes below need those rights.
                if (oCurrentDetails.Role != AccessRole.ServiceOrCal)
                {
                    CheckCancellationToken();
                    (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.ServiceOrCal, "service");
                    BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails.Role == AccessRole.ServiceOrCal, "Login as ServiceOrCal should succeed");
                }

                // The password is built to the service's required length and type, seeded from the
                // current user name.
                string sOldPassword = BuildNextPassword(currentUserName, oService.RequiredPasswordLength, oService.PasswordType);
                CheckCancellationToken();
                OperationResult<WriteLockStatus> oPasswordChanged = await oService.SetPassword(AccessRole.Commissioning, sOldPassword);
                BlackBoxAssert.True(oPasswordChanged.IsSuccess, "SetPassword with empty password should be successful.");

                // The Service password is only set when the session is not an expert login and the
                // current role details allow editing it.
                if (!isExpertLogin && oCurrentDetails.CanEditExpertPassword)
                {
                    string sNewPassword = BuildNextPassword(currentRoleName, oService.RequiredPasswordLength, oService.PasswordType);
                    CheckCancellationToken();
                    oPasswordChanged = await oService.SetPassword(AccessRole.Service, sNewPassword);
                    BlackBoxAssert.True(oPasswordChanged.IsSuccess, "SetPassword with empty password should be successful.");
                }

                // Dropping to Spectator with an empty password ends the privileged session, so the
                // next login has to use the password set above.
                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.Spectator, "");
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess, "Login with ServicesOrCal should be successful.");

                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.LogIn(AccessRole.Commissioning, sOldPassword);
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess, "Login with Commissioning should be successful.");

                // The next password is derived from the previous one, so it differs from the
                // password just used to log in.
                sOldPassword = BuildNextPassword(sOldPassword, oService.RequiredPasswordLength, oService.PasswordType);
                CheckCancellationToken();
                OperationResult<WriteLockStatus> oEmpty = await oService.SetPassword(AccessRole.Commissioning, sOldPassword);
                BlackBoxAssert.True(oEmpty.IsSuccess, "SetPassword with empty password should be successful.");

                CheckCancellationToken();
                (OperationResult<WriteLockStatus> oOperationResult, IEnumerable<IAccessRoleDetails> oAccessRoles) = await oService.GetAccessRoles();
                BlackBoxAssert.True(oOperationResult.IsSuccess && oAccessRoles is not null && oAccessRoles.Count() > 0, "GetAccessRoles should succeed");

                CheckCancellationToken();
                (oCurrentAccessRole, oCurrentDetails) = await oService.GetCurrentAccessRole();
                BlackBoxAssert.True(oCurrentAccessRole.IsSuccess && oCurrentDetails is not null, "GetCurrentAccessRole should succeed");
                // Passes only if the first non-null entry of the role list has the same role as
                // the one just read back. An empty or all-null list fails here.
                IAccessRoleDetails? oAccessRole = oAccessRoles.Where(oDetails => oDetails is not null).FirstOrDefault();
                BlackBoxAssert.True(oAccessRole is not null && oAccessRole.Role == oCurrentDetails.Role, "");
            }
            catch (ServiceManagerException)
            {
                // Failing to obtain the service is reported as a test failure rather than an
                // unhandled exception.
                BlackBoxAssert.True(false, "WriteLockService could not be obtained.");
            }
        }
    }
}
