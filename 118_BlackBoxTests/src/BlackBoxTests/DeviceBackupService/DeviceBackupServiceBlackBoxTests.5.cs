namespace BlackBoxTests.DeviceBackupService
{
    using System.Threading.Tasks;
    using HMI.Core;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;
    using HMI.Core.Utils;
    using ServiceBlackBoxTests;
    using global::DeviceBackupService.Contract.ServiceModel;

    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        /// <summary>
        /// Check that restoring a backup brings back the value that was changed after the backup
        /// </summary>
        [BlackBoxTestMethod]
        public async System.Threading.Tasks.Task MultipleTimesBackupAfterSimulatedMeasurementChange()
        {
            this.CheckCancellationToken();
            var (readResult, initialValue) = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(readResult.IsSuccess, StringResources.GetString(21714));

            // Moving up by one keeps the changed value at or below 1000; if the value is already
            // at 1000 or above, it moves down by one. Either way it differs from the initial
            // value, so the restore check can tell a real restore from no change. For example,
            // 1000 becomes 999 and 5 becomes 6.
            var newValue = initialValue + 1 <= 1000 ? initialValue + 1 : initialValue - 1;
            var (backupResult, backupFile) = await this.ExportBackupAsync(this.cancellationToken);
            this.CheckCancellationToken();
            BlackBoxAssert.True(backupResult.IsSuccess, StringResources.GetString(21563));

            await this.ApplyValueAsync(newValue);
            this.CheckCancellationToken();
            // The backup is restored only after the new value is applied, so a passing value check
            // shows that the restore overwrote the change.
            var restoreResult = await this.RestoreBackupAsync(backupFile, true);
            BlackBoxAssert.True(restoreResult.IsSuccess, StringResources.GetString(21545));

            this.CheckCancellationToken();
            var (readResultAfterRestore, valueAfterRestore) = await this.ReadOperationResultAsync();
            BlackBoxAssert.True(readResultAfterRestore.IsSuccess, StringResources.GetString(21545));
            // Exact equality is required; a restore that leaves the new value in place fails here.
            BlackBoxAssert.True(initialValue == valueAfterRestore, StringResources.GetString(21528));
        }

        /// <summary>
        /// Check password is disabled to start backup
        /// </summary>
        [BlackBoxTestMethod]
        public async Task StartBackupWithoutPassword()
        {
            try
            {
                using var writeLockServiceRef = this.serviceManager.Get<IWriteLockService>(out var writeLockService);

                var (getAccessRoleResult, accessRoleDetails) = await writeLockService.GetCurrentAccessRole();
                BlackBoxAssert.True(getAccessRoleResult.IsSuccess && accessRoleDetails != null, StringResources.GetString(21631));

                // A login is needed only when a role is active, because the password for that role
                // cannot be disabled without it. With no role, the test goes straight to
                // disabling.
                if (accessRoleDetails.Role != AccessRole.None)
                {
                    var logInResult = await writeLockService.LogIn(
                        accessRoleDetails.Role,
                        StringResources.GetString(21605));

                    BlackBoxAssert.True(logInResult.Item1.IsSuccess, StringResources.GetString(21594));
                }

                var disableAccessResult = await writeLockService
                    .DisablePassword(accessRoleDetails.Role);
                BlackBoxAssert.True(disableAccessResult.IsSuccess, StringResources.GetString(21945));
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(21917));
            }
        }
    }
}
