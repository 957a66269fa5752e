using Communication;
using DeviceBackupService.Contract.Common;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace DeviceBackupService.Contract.ServiceModel
{
    /// <summary>
    /// Represents the public service interface for backup and (full) restore tasks.
    /// </summary>
    public interface IBackupService : IService
    {
        /// <summary>
        /// Creates a backup of the device's indices (marked to be backuppable) and the
        /// DiagIndex related to the device type. Additionally, additional minimum/maximum/default data
        /// and other device specific data can be backupped (if needed).
        /// Extracts the subset of parameters required by the ASL and stores it into the backup container.
        /// The subset is extracted from a static configuration file named Device.asl of the
        /// service assembly/directory.
        /// </summary>
        /// <param name="stopBackup">
        /// External cancellation request. The cancellation is supervised along with a FireAndForct operation.
        /// (Yes, cancellation only ensures that the background processing started by the operation terminates.
        /// But there the cancellation source is disposed as well.
        /// </param>
        /// <param name="backupFilePath">
        /// An optional pathname for the suggested location where the backup should be created.
        /// If the backup already exists, it will be overwritten. The recommended backup location will always
        /// be used if this parameter is not supplied.
        /// </param>
        /// <param name="progressCallback">
        /// Callback function that can be called to report progress back to the caller.
        /// </param>
        /// <returns>
        /// The backup file entry if the task succeeded,
        /// the operation result and a null backup file entry if aborted.
        /// An exception is thrown in all other circumstances.
        /// </returns>
        Task<(OperationResult<BackupRestoreStatus> result, IBackupFile backupFile)> CreateFullBackup(CancellationToken stopBackup, System.Action<double> progressCallback, string backupFilePath = null);

        /// <summary>
        /// Creates a backup for selected category or categories of the device's indices (marked to be backuppable) and the
        /// DiagIndex related to the device type. Additionally, additional minimum/maximum/default data
        /// and other device specific data can be backupped (if needed).
        /// Extracts the subset of parameters required by the ASL and stores it into the backup container.
        /// The subset is extracted from a static configuration file named Device.asl of the
        /// service assembly/directory.
        /// </summary>
        /// <param name="stopBackup">
        /// External cancellation request. The cancellation is supervised along with a FireAndForct operation.
        /// (Yes, cancellation only ensures that the background processing started by the operation terminates.
        /// But there the cancellation source is disposed as well.
        /// </param>
        /// <param name="backupFilePath">
        /// An optional pathname for the suggested location where the backup should be created.
        /// If the backup already exists, it will be overwritten. The recommended backup location will always
        /// be used if this parameter is not supplied.
        /// </param>
        /// <param name="progressCallback">
        /// Callback function that can be called to report progress back to the caller.
        /// </param>
        /// <param name="categories">Category or categories of parameters to be backed up</param>
        /// <returns>
        /// The backup file entry if the task succeeded,
        /// the operation result and a null backup file entry if aborted.
        /// An exception is thrown in all other circumstances.
        /// </returns>
        Task<(OperationResult<BackupRestoreStatus> result, IBackupFile backupFile)> CreatePartialBackup(CancellationToken stopBackup, System.Action<double> progressCallback, string backupFilePath = null, IEnumerable<string> categories = null);

        /// <summary>
        /// This is the backup, which is now used on the Ex800 devices
        /// </summary>
        /// <param name="backupFileEntry">
        /// The backup that is going to be restored.
        /// IMPORTANT: The random seed generator must be initialized to the serial number
        /// of the device! If this is not done, encrypted backups cannot be decrypted!
        /// </param>
        /// <param name="tokenSource">
        /// Cancellation token source for a possible cancellation of the operation.
        /// </param>
        /// <param name="progressCallback">
        /// Callback function that can be called to report progress back to the callee.
        /// </param>
        /// <param name="categories">
        /// Category or categories of parameters to be restored. If null is given for this parameter, the values of the parameters will be restored
        /// </param>
        /// <returns>Operation result which represents RestoreStatus</returns>
        Task<OperationResult<BackupRestoreStatus>> RestoreBackup(IBackupFile backupFileEntry, System.Action<double> progressCallback, CancellationTokenSource tokenSource, IEnumerable<string> categories = null);

        /// <summary>
        /// Returns only the backups on the device of which backup version matches
        /// with the one that is in the backup service.
        /// </summary>
        /// <returns>
        /// List of IBackupFile entries corresponding to the device which uses the service.
        /// </returns>
        Task<IEnumerable<IBackupFile>> GetBackupFileEntries();

        /// <summary>
        /// Deletes the backup files given as names by the caller.
        /// File names can be obtained with the GetBackupFileEntries method.
        /// </summary>
        /// <param name="files">
        /// The filenames (not full paths) that should be deleted.
        /// </param>
        /// <returns>
        /// True if deletion succeeds, otherwise false.
        /// </returns>
        Task<bool> DeleteEntries(params string[] files);

        /// <summary>
        /// Gets the category informations read from ASL file to be listed on the UI
        /// </summary>
        /// <returns>
        /// Dictionary the key of which is a category with its elements as value. 
        /// </returns>
        Dictionary<string, string> GetCategories();

        /// <summary>
        /// Location of the backups. The backup methods use the recommended location when
        /// backupFilePath is null.
        /// </summary>
        string BackupLocation { get; }

        /// <summary>
        /// Reads parameter values from the device with backupEntry as the reference. The token
        /// stops the read and the callback reports progress, as in the backup methods.
        /// </summary>
        Task<OperationResult<IEnumerable<IBackupParameter>>> ReadParametersFromDevice(IBackupFile backupEntry, CancellationToken stopRead, System.Action<double> progressCallback);

        /// <summary>
        /// Indicates restore of backup is possible or not in electronic revision
        /// </summary>
        bool IsCategoryBasedRestoreAvailable { get; }

        /// <summary>
        /// Initialize <see cref="AslInterpreter"/> with given <paramref name="electronicRevision"/>
        /// </summary>
        /// <param name="electronicRevision">Electronic revision of the current device</param>
        void InitializeParametersMetaInfo(string electronicRevision);

        /// <summary>
        /// Returns the access level, which is required by the device to restore backup successfully
        /// </summary>
        /// <returns></returns>
        AccessRole GetRestoreRequiredAccessLevel();
    }
}
