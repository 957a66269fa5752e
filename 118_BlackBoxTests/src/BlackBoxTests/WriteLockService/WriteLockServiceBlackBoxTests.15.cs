namespace BlackBoxTests.WriteLockService
{
	using System.Linq;
	using System.Threading.Tasks;
	using HMI.Core;
	using HMI.Core.BlackBoxTests;
	using HMI.Core.Services;
	using HMI.Core.Services.WriteLockService.ServiceModel;
	using HMI.Core.Services.WriteLockService.ServiceModel.Common;
	using HMI.Core.Utils;
	using SBB = ServiceBlackBoxTests;


	/// <summary>
	/// WriteLockservice blackbox test
	/// </summary>
	public partial class WriteLockServiceBlackBoxTests : SBB.Test, IWriteLockStatusObserver
	{
		/// <summary>
		/// Test that the expert password cannot be changed while logged in with the user role
		/// </summary>
		/// <returns>test task that can be awaited</returns>
		public async Task WhenLogInFactoryRole_ThenNotSucceffullTest()
		{
			try
			{
				// The reference is disposed when the using block ends. A ServiceManagerException
				// from getting it is turned into a test failure rather than escaping.
				using (var serviceReference = this.serviceManager.Get<IWriteLockService>(out var writeLockService, null))
				{
					var (initialStatus, context) = await writeLockService.GetCurrentAccessRole();
					BlackBoxAssert.True(initialStatus.IsSuccess && context != null, Tx.T("Bad LogIn status and context"));
					// Only a context that can edit the expert password needs to set the passwords
					// up and drop to the user role; any other context goes straight to the final
					// check.
					if (context.CanEditExpertPassword)
					{
						var (status, accessRoles) = await writeLockService.GetAccessRoles();
						BlackBoxAssert.True(status.IsSuccess && accessRoles != null && accessRoles.Count() > 0, Tx.T("Bad GetAccessRoles status and value"));
						// FirstOrDefault returns null when no role matches, so the next line
						// assumes the device always reports a User role.
						var userRole = accessRoles.FirstOrDefault((role) => role.Role == AccessRole.User);
						if (!userRole.IsExpertPasswordSet)
						{
							var setExpertPasswordStatus = await writeLockService.SetPassword(AccessRole.Expert, Tx.T("ExpertPassword"));
							BlackBoxAssert.True(setExpertPasswordStatus.IsSuccess, Tx.T("Failed to set expert password"));
						}

						var operatorRole = accessRoles.FirstOrDefault((role) => role.Role == AccessRole.Operator);
						if (!operatorRole.IsOperatorPasswordSet)
						{
							var setOperatorPasswordStatus = await writeLockService.SetPassword(AccessRole.Operator, Tx.T("OperatorPassword"));
							BlackBoxAssert.True(setOperatorPasswordStatus.IsSuccess, Tx.T("Failed to set operator password"));
						}

						// The user role logs in with an empty password, so the expert change that
						// follows is attempted from the lowest role.
						var (logInStatus, context1) = await writeLockService.LogIn(AccessRole.User, string.Empty);
						BlackBoxAssert.True(logInStatus.IsSuccess && context1.Role == AccessRole.User, Tx.T("Bad user log-in status or bad context"));
						accessRoles = null;
					}

					// This call must fail: success means the expert password was changed from a
					// role that should not be allowed to.
					var setPasswordStatus = await writeLockService.SetPassword(AccessRole.Expert, Tx.T("ExpertPassword"));
					BlackBoxAssert.False(setPasswordStatus.IsSuccess, Tx.T("Expert password changed for invalid context"));
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, Tx.T("Exception on service reference"));
			}
		}
	}
}
