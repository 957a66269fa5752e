using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;

namespace BlackBoxTests.WriteLockService
{
	public partial class WriteLockServiceBlackBoxTests : ServiceBlackBoxTests.Test, IWriteLockStatusObserver
	{
		[TestMethod]
		public async Task GetAccessRolesTest()
		{
			try
			{
				// Disposing the reference at the end of the block releases the service obtained
				// from the manager.
				using (var serviceReference = this.serviceManager.Get<IWriteLockService>(out var writeLockService))
				{
					var (writeLockStatusResult, accessRoles) = await writeLockService.GetAccessRoles();
					BlackBoxAssert.True(
						writeLockStatusResult.IsSuccess &&
						(accessRoles != null) &&
						(accessRoles.Count() > 0),
						StringResources.GetString(26148));

					var (accessRoleResult, currentAccessRole) = await writeLockService.GetCurrentAccessRole();
					BlackBoxAssert.True(
						accessRoleResult.IsSuccess &&
						(null != currentAccessRole),
						StringResources.GetString(26114));

					// Changing passwords needs the service role, so the test logs in as service
					// unless it already holds that role.
					if (currentAccessRole.Role != AccessRole.Service)
					{
						var (loginResult, serviceRole) = await writeLockService.LogIn(AccessRole.Service, "syngas");
						BlackBoxAssert.True(
							loginResult.IsSuccess &&
							(serviceRole.Role == AccessRole.Service),
							StringResources.GetString(26201));
					}

					//Set password protection for operator, disable it for expert role
					var operatorRoleDetails = accessRoles.FirstOrDefault(acceesRole => (acceesRole.Role == AccessRole.Operator));
					if (!operatorRoleDetails.IsOperatorPasswordSet)
					{
						var writeLockProtectionResult = await writeLockService.SetPassword(AccessRole.Operator, "opt");
						BlackBoxAssert.True(
						   writeLockProtectionResult.IsSuccess,
						   "Setting operator password failed.");
					}
					var expertRoleDetails = accessRoles.FirstOrDefault(acceesRole => (acceesRole.Role == AccessRole.Expert));
					// The flag is read from the role list fetched at the start, so it reflects the
					// state before any password change made in this test.
					if (expertRoleDetails.IsExpertPasswordSet)
					{
						var writeLockProtectionResult = await writeLockService.DisablePassword(AccessRole.Expert);
						BlackBoxAssert.True(
						 writeLockProtectionResult.IsSuccess,
						 "Disabling passowrd for expert failed");
					}

					// An expert login with an empty password is expected to end with no role,
					// which only holds once expert password protection is disabled above.
					var (loffOffResult, logOffRole) = await writeLockService.LogIn(AccessRole.Expert, "");
					BlackBoxAssert.True(
						loffOffResult.IsSuccess && (logOffRole.Role == AccessRole.None),
						string.Format(StringResources.GetString(26609), logOffRole.Role));
				}
			}
			catch (ServiceManagerException)
			{
				// A service manager failure is turned into a failed assertion, so the test reports
				// it as a failure rather than an unhandled exception.
				BlackBoxAssert.True(false, "Service Manager exception");
			}
		}
	}
}
