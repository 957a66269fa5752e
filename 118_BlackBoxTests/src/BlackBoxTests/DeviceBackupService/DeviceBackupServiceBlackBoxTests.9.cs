namespace BlackBoxTests.DeviceBackupService
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using global::DeviceBackupService.Contract.ServiceModel;
    using DeviceIdentificationService.Contract.ServiceModel;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Extensions;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using ServiceBlackBoxTests;


    /// <summary>
    /// Blackbox Tst for DeviceBackupServiceBlackBoxTests
    /// </summary>
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        /// <inheritdoc />
        protected override async Task IterationSetupAsync()
        {
            try
            {
                // A failure while reading device info is only logged, so the iteration still
                // proceeds.
                await Task.Run(() => this.ReadDeviceInfoAsync());
            }
            catch (Exception e)
            {
                this.logger.Error(StringResources.GetString(23296), e);
            }
        }

        /// <summary>
        /// Factory Restore
        /// </summary>
        [BlackBoxTestMethod]
        private async Task TestFactoryRestore()
        {
            this.CheckCancellationToken();
            string serialNumber = string.Empty;
            using (this.serviceManager.Get<IDeviceInfo>(out IDeviceInfo deviceInfo))
            {
                (bool, HwIdentificationData) identificationData = await deviceInfo.ReadHwIdentification();
                BlackBoxAssert.True(identificationData.Item1.Equals(true), StringResources.GetString(22730));
                // The serial number read here identifies the device for the factory restore below.
                serialNumber = identificationData.Item2.SerialNumber;
            }

            using (this.serviceManager.Get<IFactoryRestoreService>(out IFactoryRestoreService factoryRestoreInstance))
            {
                this.CheckCancellationToken();

                (OperationResult<FactoreRestoreStatus>, System.Collections.Generic.IEnumerable<string>) status = await factoryRestoreInstance.FactoryRestore(serialNumber, progressCallback: null);

                // Either an extended status of Success or a plain success flag counts as passing.
                bool isSuccessful = status.Item1.ExtendedStatus == FactoreRestoreStatus.Success || status.Item1.IsSuccess;
                BlackBoxAssert.True(isSuccessful, StringResources.GetString(22562));
            }
        }

        /// <summary>
        /// Apply Backup file
        /// </summary>
        /// <param name="backupFile">BackupFile file to be applied.</param>
        /// <param name="selectAllBackupCategories">Flag if select all backup Categories</param>
        /// <returns>The result of the restore, or null if the backup service was not available.</returns>
        [BlackBoxTestMethod]
        private async Task<OperationResult<BackupRestoreStatus>> TestBackupApply(IBackupFile backupFile, bool selectAllBackupCategories)
        {
            try
            {
                try
                {
                    using (this.serviceManager.Get<IBackupService>(out IBackupService backupApi))
                    {
                        BlackBoxAssert.True(backupFile != null, StringResources.GetString(23352));
                        // The assertion above may not stop execution, so a null file still returns
                        // a failure instead of reaching the restore call.
                        if (backupFile == null)
                        {
                            return OperationResult.Failure(new BackupRestoreStatus { OperationError = OperationError.InvalidBackupFile });
                        }

                        // Null means no explicit selection; when all categories are wanted, the
                        // keys of the category map become the selection, and a null map also
                        // yields null.
                        System.Collections.Generic.List<string> selectedCategories = selectAllBackupCategories ? backupApi.GetCategories()?.Keys?.ToList() : null;

                        OperationResult<BackupRestoreStatus> result = await backupApi.RestoreBackup(backupFile, null, null, selectedCategories);

                        if (this.accessRoleChange != null)
                        {
                            await this.accessRoleChange.DisposeAsync(true);
                        }

                        // The previous transient role change is disposed first so that only one
                        // stays open; the restore leaves the access role in a state that this
                        // fresh role change renews.
                        this.accessRoleChange = await TransientAccessRoleTests.RunTransientRoleChange(this.serviceContext);
                        return result;
                    }
                }
                catch (ServiceManagerException)
                {
                    // A missing backup service fails the test; if the assertion does not throw,
                    // the method returns null.
                    BlackBoxAssert.True(false, StringResources.GetString(23331));
                }
            }
            finally
            {
                // The finally block always deletes the backup file, including after a failed
                // assertion, a null return or a restore failure; with a null file the call still
                // runs.
                await this.DeleteBackupFile(backupFile);
            }

            return null;
        }
    }
}
