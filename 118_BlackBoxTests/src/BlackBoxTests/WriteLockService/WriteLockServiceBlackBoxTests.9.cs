using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Common.EventHandlers;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BlackBoxTests.WriteLockService
{
    [BlackBoxTestClass(typeof(IWriteLockService))]
    public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
    {
        [BlackBoxTestMethod]
        public async Task WriteLockServiceBlackBoxTest()
        {
            // Only ServiceManagerException becomes a failed assertion here; any other exception
            // leaves the test unhandled.
            try
            {
                using ServiceReference<IWriteLockService> browseService = serviceManager.Get<IWriteLockService>(out IWriteLockService writeLockService, null);

                (OperationResult<WriteLockStatus> operationResult, IEnumerable<IAccessRoleDetails> accessRoleDetails) = await writeLockService.GetAccessRoles();

                // The null check must stay ahead of Count(), because && short-circuits and Count()
                // would throw on null. Count() > 0 treats an empty role list as a failure.
                BlackBoxAssert.True(operationResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, StringResources.GetString(25950));
                IAccessRoleDetails technicalAccessRoleDetails = accessRoleDetails.Where(li => li.Role == AccessRole.OPERATOR).FirstOrDefault();
                // This assertion has to come before the role is dereferenced in the branch below.
                BlackBoxAssert.True(technicalAccessRoleDetails != null, StringResources.GetString(27324));
                IAccessRoleDetails expertAccessRoleDetails = accessRoleDetails.Where(li => li.Role == AccessRole.EXPERT).FirstOrDefault();
                // The expert entry is only read for IsExpertPasswordSet further down, so it must
                // exist before that point.
                BlackBoxAssert.True(expertAccessRoleDetails != null, StringResources.GetString(27303));
                if (technicalAccessRoleDetails.Role != AccessRole.EXPERT)
                {
                    (OperationResult<WriteLockStatus> logInResult, IAccessRoleDetails limitedRoleDetails) logInResults = await writeLockService.LogIn(AccessRole.EXPERT, "User");
                    BlackBoxAssert.True(logInResults.logInResult.IsSuccess && logInResults.limitedRoleDetails.Role == AccessRole.EXPERT, StringResources.GetString(27384));
                }
                // Each run flips the password state: it disables an existing password or sets a
                // new one, so consecutive runs alternate between the two branches.
                if (expertAccessRoleDetails.IsExpertPasswordSet)
                {
                    OperationResult operationResult2 = await writeLockService.DisablePassword(AccessRole.OPERATOR);
                    BlackBoxAssert.True(operationResult2.IsSuccess, StringResources.GetString(27363));
                }
                else
                {
                    OperationResult operationResult3 = await writeLockService.SetPassword(AccessRole.OPERATOR, "123");
                    BlackBoxAssert.True(operationResult3.IsSuccess, StringResources.GetString(27194));
                }
                (operationResult, accessRoleDetails) = await writeLockService.GetAccessRoles();
                // The roles are read again so the check sees the state after the password change,
                // not the values captured earlier.
                BlackBoxAssert.True(operationResult.IsSuccess && accessRoleDetails != null && accessRoleDetails.Count() > 0, StringResources.GetString(25950));
                IAccessRoleDetails technicalAccessRoleDetail2 = accessRoleDetails.Where(li => li.Role == AccessRole.OPERATOR).FirstOrDefault();
                BlackBoxAssert.True(technicalAccessRoleDetail2 != null, StringResources.GetString(27324));
                BlackBoxAssert.True(technicalAccessRoleDetail2.Role == AccessRole.EXPERT, StringResources.GetString(27160));
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(27564));
            }
        }
    }
}
