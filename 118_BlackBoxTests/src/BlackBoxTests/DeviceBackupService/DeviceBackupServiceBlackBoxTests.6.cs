using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.Contract;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using TextResources;
using EGDService.Contract.ServiceModel;
using ServiceBlackBoxTests;

namespace BlackBoxTests.DeviceBackupService {
	public partial class DeviceBackupServiceBlackBoxTests : Test {
		/// <summary>
		/// Returns the operator password of the first maintenance-level role. Null is only reached
		/// when the write-lock service cannot be obtained and the failing assert does not throw.
		/// </summary>
		async Task<string> GetPassword() {
			try {
				using (var service = serviceManager.Get<IWriteLockService>(out var serviceObj)) {
					var result2 = await serviceObj.GetAccessRoles();
					var accessRol = result2.Item2;
					BlackBoxAssert.True(result2.Item1.IsSuccess, StringResources.GetString(22013));
					// Only the first maintenance-level entry is used; any later duplicates are
					// ignored.
					var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.MaintenanceLevel).FirstOrDefault();
					BlackBoxAssert.True(accessRoleDetails != null, StringResources.GetString(21987));
					return accessRoleDetails.OperatorPassword;
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21952));
			}

			return null;
		}

		/// <summary>
		/// Reading the value with sensitivity.Value throws when the service returns no value, even
		/// after a successful result.
		/// </summary>
		async Task<(OperationResult, double)> ReadSensitivity() {
			try {
				using (var service = serviceManager.Get<IEGDService>(out var serviceObj)) {
					var sensitivityResult = await serviceObj.GetDetectionSensitivity();
					var result = sensitivityResult.Item1;
					var sensitivity = sensitivityResult.Item2;
					BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(21792));
					return (result, sensitivity.Value);
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21766));
			}

			// Fallback for when the service cannot be obtained: a failed result with no text and a
			// sensitivity of zero.
			return (OperationResult.Failure((ITextResource)null), 0);
		}

		/// <summary>
		/// Numeric passwords are compared as integers against the maintenance role, so "007"
		/// matches "7". Alphanumeric passwords are compared as exact strings against the service
		/// role. Any other password type returns false.
		/// </summary>
		async Task<bool> CheckPasswordStatus(string password) {
			bool checkResultProcess = false;

			try {
				using (var service = serviceManager.Get<IWriteLockService>(out var serviceObj)) {

					if (serviceObj.PasswordType == PasswordType.Numeric) {
						// A password that does not parse as an integer fails before any service
						// call is made.
						if (!int.TryParse(password, out var passwordValue))
							return checkResultProcess;
						var result = await serviceObj.GetAccessRoles();
						var accessRol = result.Item2;
						BlackBoxAssert.True((result.Item1.IsSuccess && accessRol != null && accessRol.Count() > 0), "Error while getting accesslevels");
					var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.MaintenanceLevel).FirstOrDefault();
						// A missing role or a non-numeric stored password also yields false.
						if (!int.TryParse(accessRoleDetails?.OperatorPassword, out var passwordValue2))
							return checkResultProcess;
						if (accessRoleDetails != null) {
							checkResultProcess = (passwordValue2 == passwordValue);
						}
					} else if (serviceObj.PasswordType == PasswordType.Alphanumeric) {
						var result = await serviceObj.GetAccessRoles();
						var accessRol = result.Item2;
						BlackBoxAssert.True((result.Item1.IsSuccess && accessRol != null && accessRol.Count() > 0), "Error while getting accesslevels");
						var accessRoleDetails = accessRol.Where((ad) => ad.UserLevel == UserLevel.ServiceLevel).FirstOrDefault();
						if (accessRoleDetails != null) {
							checkResultProcess = (accessRoleDetails.OperatorPassword == password);
						}
					}
				}
			} catch (ServiceManagerException) {
				BlackBoxAssert.True(false, StringResources.GetString(21846));
			}

			return checkResultProcess;
		}
	}
}
