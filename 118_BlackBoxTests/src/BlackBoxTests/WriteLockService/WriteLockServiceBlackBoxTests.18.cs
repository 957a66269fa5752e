using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;

using HMI.Core.Utils;

namespace BlackBoxTests.WriteLockService
{
	public partial class WriteLockServiceBlackBoxTests: ServiceBlackBoxTests.Test, IWriteLockStatusObserver
	{

		public async Task TestOperatoraccessRightsSetCurrentUserOperatorCanEditPasswords()
		{
			try
			{
				CheckCancellationToken();
				using (ServiceReference<IWriteLockService> serviceReference = serviceManager.Get<IWriteLockService>(out var service))
				{
					var (currentRoleOperationResult, accessRole) = await service.GetCurrentAccessRole();
					BlackBoxAssert.True(currentRoleOperationResult.IsSuccess && accessRole != null, StringResources.GetString(30386));
					// Operator-password setup and the guest login run only when the current role
					// may edit the operator password; otherwise the test goes straight to the
					// refusal check.
					if (accessRole.CanEditOperatorPassword)
					{
						CheckCancellationToken();
						var (operationResult, accessRoles) = await service.GetAccessRoles();
						BlackBoxAssert.True(operationResult.IsSuccess && accessRoles != null && accessRoles.Count() > 0, "Could not get access roles");

						// Assumes the Operator role is in the list; if it is missing,
						// FirstOrDefault yields null and the next line throws.
						var operatorAccessRole = accessRoles.FirstOrDefault(a => a.Role == AccessRole.Operator);
						if (operatorAccessRole.IsOperatorPasswordSet == false)
						{
							CheckCancellationToken();
							// A password is set only when none exists, so repeated runs keep an
							// existing operator password.
							var setOperatorPasswordOperationResult = await service.SetPassword(AccessRole.Operator, "new password");
							BlackBoxAssert.True(setOperatorPasswordOperationResult.IsSuccess, "Forbidden to set operator password");
						}
						CheckCancellationToken();
						// Switching to guest, with an empty password, is what makes the later
						// SetPassword call come from a role that must be refused.
						var loginOperationResult = await service.LogIn(AccessRole.Guest, "");
						BlackBoxAssert.True(loginOperationResult.OperationResult.IsSuccess && loginOperationResult.UserRole.Role == AccessRole.Guest, "Forbidden to login as guest");
					}
					// Reached on both paths: after the guest login, or directly when the current
					// role cannot edit the operator password. Either way the change must fail.
					CheckCancellationToken();
					var setPasswordOperationResult = await service.SetPassword(AccessRole.Operator, StringResources.GetString(30256));
					BlackBoxAssert.False(setPasswordOperationResult.IsSuccess, StringResources.GetString(30261));
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Service could not be obtained from service manager.");
			}
		}

		public async Task TestEngineeraccessRightsSetCurrentUserEngineerCannotEditOperatorPassword()
		{
			try
			{
				using (ServiceReference<IWriteLockService> serviceReference = serviceManager.Get<IWriteLockService>(out var service))
				{
					var accessRoleResult = await service.GetCurrentAccessRole();
					BlackBoxAssert.True(accessRoleResult.OperationResult.IsSuccess && accessRoleResult.UserRole != null, "Could not get access role");
					// Logs in as Engineer only when not already one, so the refusal below is
					// always checked under the Engineer role.
					if (accessRoleResult.UserRole.Role != AccessRole.Engineer)
					{
						var (operationResult, data) = await service.LogIn(AccessRole.Engineer, "");
						BlackBoxAssert.True(operationResult.IsSuccess && data.Role == AccessRole.Engineer, "Unexpected test configuration: Could not login as Engineer.");
					}
					// Targets the Expert password, not the operator one as the failure message
					// says.
					var setPasswordResult = await service.SetPassword(AccessRole.Expert, "new password");
					BlackBoxAssert.False(setPasswordResult.IsSuccess, "It is expected that setting password as an operator fails, when login is done as an engineer.");
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Service could not be obtained from service manager.");
			}
		}
	}
}
