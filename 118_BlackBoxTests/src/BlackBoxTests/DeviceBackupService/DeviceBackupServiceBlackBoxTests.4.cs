using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Core.BlackBoxTests;
using HMI.Core.Utils;
using ServiceBlackBoxTests;

namespace BlackBoxTests.DeviceBackupService
{
    /// <summary>
    /// Black box tests for BackupService.
    /// </summary>
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        /// <summary>
        /// Checks copy functionality.
        /// </summary>
        [BlackBoxTestMethod(true)]
        public async Task CopyModelInfo()
        {
            this.CheckCancellationToken();
            string firstPath = await this.ReadDeviceNameAsync();
            string expectedName = this.NextWriteLockPassword(firstPath);

            // The target name must be non-empty and differ from the current one, or the delete and
            // restore steps would act on the device's own backup.
            BlackBoxAssert.True(firstPath != expectedName && !string.IsNullOrEmpty(expectedName), Strings.TARGET_IDENT_EXPECTED);
            ValueTuple<OperationResult<BackupRestoreStatus>, IBackupFile> itemsBeforeCreateBackupFile = await this.ExportBackupAsync(this.cancellationToken);
            IBackupFile backupFile = itemsBeforeCreateBackupFile.Item2;

            this.CheckCancellationToken();
            BlackBoxAssert.True(itemsBeforeCreateBackupFile.Item1.IsSuccess, Strings.COPY_OPERATION_NOT_SUCCESS);
            await this.DeleteBackupAsync(expectedName);

            this.CheckCancellationToken();
            bool isBackupDeviceSuccess = await this.RestoreBackupAsync(expectedName);
            
            BlackBoxAssert.True(isBackupDeviceSuccess, Strings.SET_COPY_NOT_SUCCESS);
            this.CheckCancellationToken();
            OperationResult<BackupRestoreStatus> actualBackupRestoreStatus = await this.RestoreBackupAsync(backupFile, true);

            BlackBoxAssert.True(actualBackupRestoreStatus.IsSuccess, Strings.GET_ACTUAL_BACKUP_RESTORE_STATUS_IS_NOT_SUCCESS);
            this.CheckCancellationToken();
            // Restoring the first name last puts the device back in its starting state for the
            // tests that follow.
            bool isBackupDeviceBackSuccess = await this.RestoreBackupAsync(firstPath);
            
            BlackBoxAssert.True(isBackupDeviceBackSuccess, Strings.CLEAR_DEVICE_NOT_SUCCESS);
        }
        
        /// <summary>
        /// Gets measure values with intensity change and restore it.
        /// </summary>
        [BlackBoxTestMethod(true)]
        public async Task ChangeDeviceBackupAndRestore()
        {
            this.CheckCancellationToken();

            // This list names what the backup and the restore cover, and both calls receive the
            // same list so they act on the same setting.
            List<string> logMessages = new List<string>
            {
                "GetCurrentIntensityMeasureValues",
            };

            ValueTuple<OperationResult, double> currentIntensityMeasures = await this.ReadOperationResultAsync();
            double expectedValue = currentIntensityMeasures.Item2;
            BlackBoxAssert.True(currentIntensityMeasures.Item1.IsSuccess, Strings.CURRENT_INTENSITY_SUCCESS);

            // Step by one toward the 1000 ceiling so the written value always differs from the
            // read one: 999 becomes 1000, 1000 becomes 999. Without the fallback, a reading of
            // 1000 would be pushed to 1001.
            double adjustedValue = (expectedValue + 1) <= 1000d ? expectedValue + 1 : expectedValue - 1;
            this.logger.Debug($"change GetCurrentIntensityMeasureValues {expectedValue} to {adjustedValue}");

            // The backup is taken before the value changes, so the file holds the original
            // reading; swapping these steps would restore the adjusted value and the check would
            // prove nothing.
            ValueTuple<OperationResult<BackupRestoreStatus>, IBackupFile> backupResult =
                await this.ImportBackupAsync(this.cancellationToken, logMessages);
            this.CheckCancellationToken();
            BlackBoxAssert.True(backupResult.Item1.IsSuccess, Strings.CREATE_BACKUP_FILE_NOT_SUCCESS);

            await this.ApplyValueAsync(adjustedValue);
            this.CheckCancellationToken();

            OperationResult<BackupRestoreStatus> operationResultRestoreBackupDevice =
                await this.RestoreBackupWithFilesAsync(
                    backupResult.Item2,
                    logMessages);
            BlackBoxAssert.True(operationResultRestoreBackupDevice.IsSuccess, Strings.RESTORE_BACKUP_AFTER_CHANGE_NOT_SUCCESS);
            this.CheckCancellationToken();

            ValueTuple<OperationResult, double> lastOperationResult = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(lastOperationResult.Item1.IsSuccess, Strings.RESTORE_BACKUP_AFTER_CHANGE_NOT_SUCCESS);
            // Exact double equality is intended: the restore must bring back the very value read
            // before the change, not a nearby one.
            BlackBoxAssert.True(expectedValue == lastOperationResult.Item2, $"{Strings.LAST_INTENSITY_AND_OLD_INTENSITY_NOT_IDENTICAL}{lastOperationResult.Item2} and {expectedValue} are'n identical");
        }
    }
}
