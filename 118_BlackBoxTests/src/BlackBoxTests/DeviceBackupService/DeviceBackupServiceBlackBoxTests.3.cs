#region Namespaces/ usings

using System;
using System.Threading.Tasks;
using BlackBoxTests.DeviceBackupService;
using DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using EGDService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services.AccessRightsService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using TextResources;
using MeasurementValuesService.Contract.ServiceModel;
using NE107.Service.Contract.ServiceModel;
using HMI.Core.Services;
using ServiceBlackBoxTests;
#endregion

namespace BlackBoxTests.DeviceBackupService
{
    /// <summary>
    /// This BlackBoxTest tests the DeviceBackupService
    /// </summary>
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        private sealed partial class AccessRoleFilter
        {
            internal bool HasExpectedRole(IAccessRoleDetails roleDetails)
            {
                // Only the Service role is accepted; every other role is filtered out.
                return roleDetails.Role == AccessRole.Service;
            }
        }

        private sealed class RoleRunContext
        {
            public DeviceBackupServiceBlackBoxTests Owner;
            public double Sensitivity;

            internal async Task RunSensitivityTestAsync()
            {
                IEGDService egdService;
                // The service handle is held only for the call; disposing it releases the service
                // back to the manager.
                using (Owner.serviceManager.Get<IEGDService>(out egdService))
                {
                    // Sensitivity must be set before the test is run; it is passed through
                    // unchanged.
                    OperationResult setDetectionSensitivityResult = (await egdService.SetDetectionSensitivity(Sensitivity))
                        ;
                    BlackBoxAssert.True(setDetectionSensitivityResult.IsSuccess, "Pre - Set DetectionSensitivity was not successfull");
                }
            }
        }

        [BlackBoxTestMethod]
        public async Task DeviceBackupService_BackupFCP10_ReturnsSuccess()
        {
            IBackupFile fcp10BackupFile = null;

            // The device info services are simulated only while the backup is taken; the restore
            // runs after both using blocks end, so it sees the real services again.
            using (serviceManager.MockService(new MockDeviceInfo()))
            using (serviceManager.MockService(new MockBleDeviceInfo()))
            {
                (OperationResult<BackupRestoreStatus> OperationResult, IBackupFile backupFile) fcp10BackupResult =
                   await ExportBackupAsync(cancellationToken);
                // Checked after the export so a cancelled run stops before asserting on a partial
                // result.
                CheckCancellationToken();
                BlackBoxAssert.True(fcp10BackupResult.OperationResult.IsSuccess, "Backup failed.");
                fcp10BackupFile = fcp10BackupResult.backupFile;
            }

            OperationResult<BackupRestoreStatus> operationResult =
            await RestoreBackupAsync(fcp10BackupFile, false);

            // The restore is expected to fail or be cancelled; a successful restore of the backup
            // counts as a test failure.
            BlackBoxAssert.True(operationResult.IsFailedOrCanceled, Wording.BACKUP_RESTORESERVICE_FileNotFoundOrLocked);
        }
    }
}
