using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using ServiceBlackBoxTests;
using System;
using System.Threading.Tasks;


namespace BlackBoxTests.WriteLockService
{
	/// <summary>
	/// Test class - test the write lock service
	/// </summary>
	public partial class WriteLockServiceBlackBoxTests : Test, IWriteLockStatusObserver
	{
		#region Public Methods

		/// <summary>
		/// Test logging in as technical support and setting the technical supervisor password
		/// </summary>
		[BlackBoxTestMethod(typeof(IWriteLockService))]
		public async Task LoginTest()
		{
			try
			{
				CheckCancellationToken();
				// Disposing the handle returned by Get ends the use of the service; a
				// ServiceManagerException from Get is turned into a failed assertion below.
				using (serviceManager.Get<IWriteLockService>(out IWriteLockService serviceWriteLock, null))
				{
					//First read the current access role information
					(OperationResult<WriteLockStatus> result, IAccessRoleDetails arinfo) = await serviceWriteLock.GetCurrentAccessRole();

					// Both the result and the role details must be present, since arinfo.Role is
					// read next.
					BlackBoxAssert.True(result.IsSuccess && arinfo != null, "BlackBoxTests.AccessRole.LoginTest failed to get access role");

					// The login is skipped when the session already holds the support role, so the
					// test passes whether or not an earlier step logged in.
					if (arinfo.Role != AccessRole.TechnicalSupport)
					{
						CheckCancellationToken();
						(OperationResult<WriteLockStatus> result1, IAccessRoleDetails loginInfo) = await serviceWriteLock.LogIn(AccessRole.TechnicalSupport, $"LogIn method from WriteLockServiceBlackBoxTests.LoginTest");
						BlackBoxAssert.True(result1.IsSuccess && loginInfo.Role == AccessRole.TechnicalSupport, "Failed to login with role technical support");
					}

					CheckCancellationToken();
					OperationResult<WriteLockStatus> result2 = await serviceWriteLock.SetPassword(AccessRole.TechnicalSupervisor, "PASSWORD_PLACEHOLDER");
					BlackBoxAssert.True(result2.IsSuccess, "Failed to set the technical supervisor password");
				}
			}
			catch (ServiceManagerException)
			{
				BlackBoxAssert.True(false, "Failed to get the write lock service");
			}
		}

		#endregion Public Methods

		#region Private Methods

		/// <summary>
		/// Disables the operator password or sets it to the configured one
		/// </summary>
		private async Task CheckOperatorPasswordAsync(IAccessRoleDetails accessRoleDetails, IWriteLockService serviceWriteLock)
		{
			// reset the password at first 
			if (!_operatorPasswordWasAlreadySet)
			{
				// On the first pass the operator password is only disabled if one is set; a
				// failure is logged, not asserted, so the caller continues.
				if (accessRoleDetails.IsOperatorPasswordSet)
				{
					OperationResult result = await serviceWriteLock.DisablePassword(AccessRole.TechnicalSupervisor);

					if (result.IsFailedOrCanceled)
					{
						logger.Error($"Failed to disable password!", null);
					}
				}
			}
			else if (currentUserName != accessRoleDetails.OperatorPassword)
			{
				// The operator password is compared with currentUserName and rewritten only when
				// they differ, avoiding a needless write.
				OperationResult result = await serviceWriteLock.SetPassword(AccessRole.TechnicalSupervisor, currentUserName);
				if (result.IsFailedOrCanceled)
				{
					logger.Error($"Failed to set operator password.", null);
				}
			}
		}

		/// <summary>
		/// Reads the access roles and applies the login timeout as technical support
		/// </summary>
		private async Task ExecuteLoginTimeoutAsRoleAsync(IWriteLockService serviceWriteLock, int timeout)
		{
			// The access roles are read before ExecuteAsRole runs the timeout change under the
			// support role.
			await serviceWriteLock.GetAccessRoles();

			await serviceWriteLock.ExecuteAsRole(AccessRole.TechnicalSupport, "ExecuteAsRole run", () => ApplyLoginTimeoutAsync(serviceWriteLock, timeout));
		}

		#endregion Private Methods
	}
}
