using DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using ServiceBlackBoxTests;
using SimulationService.Contract.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BlackBoxTests.DeviceBackupService
{
    public partial class DeviceBackupServiceBlackBoxTests : Test
    {
        public async Task<(OperationResult<BackupRestoreStatus>, IBackupFile)> CreateFullBackup(CancellationToken cancellationToken = default)
        {
            try
            {
                // Disposing the reference at the end of the using scope releases the service; the
                // service is not used after return.
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                (OperationResult<BackupRestoreStatus>, IBackupFile) result = await service.CreateFullBackup(cancellationToken);
                // Only files the service actually returned are recorded, so cleanup never sees
                // null entries.
                if (result.Item2 != null)
                    BackupFiles.Add(result.Item2);
                return result;
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Backup-service returned an exception");
            }
            // Reached only if the failing assertion does not throw; callers then get both items
            // null.
            return (null,null);

        }

        public async Task<OperationResult<BackupRestoreStatus>> RestoreBackup(IBackupFile backupfile = null, List<string> categories = null)
        {
            try
            {
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                // When backupfile is null this assertion fails the test; the Validation failure
                // below is returned only if the assertion does not throw.
                BlackBoxAssert.True(backupfile != null, @"No backup to restore");

                if (categories == null)
                    categories = new List<string>();
                // The caller's list is changed in place: the first and last category values
                // reported by the service are always appended, so a passed list grows on every
                // call and may hold duplicates; an empty category set appends two nulls.
                categories.Add(service.GetCategories().Select(category => category.Value).FirstOrDefault());
                categories.Add(service.GetCategories().Select(category => category.Value).LastOrDefault());
                if (backupfile != null)
                {
                    OperationResult<BackupRestoreStatus> result = await service.RestoreBackup(backupfile, categories: categories);
                    // The backup file is deleted after restore whether or not the restore
                    // succeeded, so the same file cannot be restored twice.
                    await DeleteBackupFile(backupfile);
                    return result;
                }
                else
                {
                    return OperationResult.Failure(new BackupRestoreStatus() { OperationError = OperationError.Validation });
                }

            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Restore-service returned an exception");
            }
            return null;
        }

        public async Task<(OperationResult<BackupRestoreStatus>, IBackupFile)> CreatePartialBackup(List<string> categories = null, CancellationToken cancellationToken = default)
        {
            try
            {
                using var serviceReference = serviceManager.Get<IBackupService>(out IBackupService service);
                await service.GetBackupFileEntries();

                if (categories == null)
                    categories = new List<string>();
                // Same in-place append as in RestoreBackup: first and last service categories are
                // added to the caller's list.
                categories.Add(service.GetCategories().Select(category => category.Value).FirstOrDefault());
                categories.Add(service.GetCategories().Select(category => category.Value).LastOrDefault());

                (OperationResult<BackupRestoreStatus>, IBackupFile) result = await service.CreatePartialBackup(cancellationToken,categories:categories);

                if (result.Item2 != null)
                {
                    BackupFiles.Add(result.Item2);
                }

                return result;
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, @"Backup-service returned an exception");
            }
            return (null, null);

        }
    }
}
