/*
 * Creates backups of the device through two public entry points, full and partial, which both
 * delegate to one private routine. That routine first fetches hardware info, then suspends cyclic
 * services while it collects the backup and saves it under the contract's backup folder. It
 * reports cancellations and exceptions as result statuses instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Utils;
using TextResources;

namespace DeviceBackupService.ServiceModel
{
    public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService
    {
        /// <summary>
        /// The returned file is non-null only when collection succeeded and the save returned true;
        /// every other path pairs a failed or canceled status with null.
        /// </summary>
        private async Task<(OperationResult<BackupRestoreStatus> status, IBackupFile file)> CreateBackupByType(
            Action<double> progressCallBack, string name,
            BackupType type = BackupType.Partial, IEnumerable<string> categories = null,
            CancellationToken cancellationToken = default)
        {
            Logger.Info("Backup is started.");

            var deviceHwInfo = await GetDeviceHwInfo();

            // Without hardware info nothing is collected or suspended, and the caller gets an
            // InternalError failure.
            if (deviceHwInfo == null)
            {
                return (OperationResult.Failure(new BackupRestoreStatus
                    { OperationError = OperationError.InternalError }), null);
            }

            // The using declaration keeps cyclic services suspended until the method exits, so
            // they resume after any return or caught exception below.
            using var _ = serviceManager.BeginSuspendingCyclicServices();

            try
            {
                var (status, backupEntry) = await CollectBackupAsync(categories, cancellationToken, progressCallBack, type);

                if (!status.IsSuccess)
                {
                    // A failed collection status is passed back unchanged, so its specific error
                    // reaches the caller.
                    return (status, null);
                }

                // Save reports failure through its bool result, not an exception, so it is checked
                // explicitly.
                if (!backupEntry.Save(deviceHwInfo, Contract.BackupFolderPath, name))
                {
                    Logger.Error(HmiCoreUtilsResources.General_CreatingBackupFile);
                    return (OperationResult.Failure(new BackupRestoreStatus
                        { OperationError = OperationError.InternalError }), null);
                }

                return (status, backupEntry);
            }
            catch (OperationCanceledException)
            {
                Logger.Warn(HmiCoreUtilsResources.General_OperationCanceled);
                // Cancellation maps to a Canceled status with no error, kept apart from failures;
                // this catch must precede the general one.
                return (OperationResult.Canceled(new BackupRestoreStatus { OperationError = OperationError.None }),
                    null);
            }
            catch (Exception ex)
            {
                Logger.Error(HmiCoreUtilsResources.General_CreatingBackupFileFailed, ex);
                return (OperationResult.Failure(new BackupRestoreStatus
                    { OperationError = OperationError.InternalError }), null);
            }
        }

        public async Task<(OperationResult<BackupRestoreStatus> result, IBackupFile backupFile)> CreateFullBackup(
            CancellationToken cancellationToken, Action<double> progressCallBack, string name = null)
        {
            // A full backup passes every category key from GetCategories.
            return await CreateBackupByType(progressCallBack, name, BackupType.Full, GetCategories().Select(x => x.Key),
                cancellationToken);
        }

        public async Task<(OperationResult<BackupRestoreStatus> result, IBackupFile backupFile)> CreatePartialBackup(
            CancellationToken cancellationToken, Action<double> progressCallBack, string name = null,
            IEnumerable<string> categories = null)
        {
            // A partial backup uses BackupType.Partial with only the caller's categories.
            return await CreateBackupByType(progressCallBack, name, BackupType.Partial, categories, cancellationToken);
        }
    }
}
