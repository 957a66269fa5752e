using System;
using System.Threading.Tasks;
using ServiceBlackBoxTests;
using DeviceMetaInfo;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using DeviceBackupService.Contract.ServiceModel;

namespace BlackBoxTests.DeviceBackupService
{
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        /// <summary>
        /// Prepares the device for the tests: the name and, for PLICSCOMM, the scale factor are
        /// read before cyclic services are suspended and the role changes, and the exported backup
        /// is kept for cleanup to restore.
        /// </summary>
        private async Task ArrangeAsync(IServiceTestContext context)
        {
            this.serviceContext = context;

            await this.SetUpAsync(context);
            await this.CollectBackupAsync();

            // Only PLICSCOMM devices have the scale factor read here, and cleanup reapplies it
            // only for the same type.
            if(this.deviceType == DeviceType.PLICSCOMM)
            {
                (_, DeviceBackupServiceBlackBoxTests.scaleFactor) = await this.ReadOperationResultAsync();
            }

            DeviceBackupServiceBlackBoxTests.ConfigurationKey = await this.ReadDeviceNameAsync();

            this.transientScope = this.serviceManager.SuspendCyclicServices();
            this.accessRoleChange = await TransientAccessRoleTests.RunTransientRoleChange(context);

            // The service is disposed right after its parameter meta info is set up, so the export
            // below runs against that backup path.
            using (this.serviceManager.Get<IBackupService>(out IBackupService backupService, null))
            {
                backupService.InitializeParametersMetaInfo(this.backupPath);
            }

            var(status, backupFile) = await this.ExportBackupAsync(this.cancellationToken);
            // Setup fails here if the export fails, so cleanup never sees a backup from a failed
            // export.
            BlackBoxAssert.True(status.IsSuccess, StringResources.GetString(23222));
            this.backupFile = backupFile;
        }

        public async Task BackupAsync()
        {
            var(status, backupFile) = await this.ExportBackupAsync(this.cancellationToken);

            this.CheckCancellationToken();
            BlackBoxAssert.True(status.IsSuccess, StringResources.GetString(23480));

            // The backup exported here is deleted so that only the setup backup remains for
            // restore.
            if(backupFile != null)
            {
                await this.DeleteBackupFile(backupFile);
            }
        }

        public async Task FinishWithBackupAsync()
        {
            // A failed restore is only logged, so the value, role and services below are still
            // released.
            if(this.backupFile != null)
            {
                var restoreResult = await this.RestoreBackupAsync(this.backupFile, true);
                if(!restoreResult.IsSuccess)
                {
                    this.logger.Error(StringResources.GetString(23193), null, StringResources.GetString(23255));
                }
            }

            if(this.deviceType == DeviceType.PLICSCOMM)
            {
                await this.ApplyValueAsync(DeviceBackupServiceBlackBoxTests.scaleFactor);
            }

            await this.RunBackupAsync();

            if(this.accessRoleChange != null)
            {
                await this.accessRoleChange.DisposeAsync(true);
            }

            // The suspension is released last, after the access role change is disposed.
            this.transientScope?.Dispose();
        }
    }
}
