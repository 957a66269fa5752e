using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using LogLibrary;
using HMI.Core;
using HMI.Core.Services;
using System.IO;

namespace DeviceBackupService.Contract.Common
{
    /// <summary>
    /// Contract a device type implements so the backup service can read its backup settings and run
    /// its custom restore steps.
    /// </summary>
    public interface IDeviceBackupServiceContract : IHmiContractWithCommunication
    {
        /// <summary>
        /// This string points to the location in Document and Settings on the backup computer where the backups
        /// are going to be stored.
        /// </summary>
        string BackupFolderPath { get; }

        /// <summary>
        /// Reads the electronic revision from the ident string stored in a backup file. See the
        /// delegate of the same name below.
        /// </summary>
        ElectronicRevisionParser ElectronicRevisionParser { get; }

        /// <summary>
        /// Compares the device's serial number with the one in a backup file. Returns true when
        /// they match.
        /// </summary>
        SerialNumbersValidator SerialNumbersValidator { get; }

        bool SkipCompatibilityChecks { get; }

        string AppVersion { get; }

        TypedArgument<int> CopyParameterBlock { get; }

        /// <summary>
        /// Allows to send warmstart commands to device
        /// </summary>
        TypedArgument<int> Warmstart { get; }

        /// <summary>
        /// Device restores the backup with this level.
        /// </summary>
        AccessRole RestoreAccessLevel { get; }

        /// <summary>
        /// Factory restore counterpart of RestoreAccessLevel.
        /// </summary>
        AccessRole FactoryRestoreAccessLevel { get; }

        /// <summary>
        /// Get a stream with device requested backup data
        /// </summary>
        /// <param name="electronicRevision">Electronic revision of the device</param>
        /// <param name="logger">Logger where to log the errors</param>
        /// <returns>Stream with the content of requested backup file. Null if file for deviceType and electronicRevision not found.</returns>
        Stream GetDeviceBackupFileStream(string electronicRevision, ILogger logger);

        /// <summary>
        /// This flag is needed because some devices lack max/min/default data, which means that
        /// the factory reset is not something that can be done - or that should be done.
        /// The backup service will acknowledge this boolean and should not show the Factory settings
        /// button if this is false.
        /// </summary>
        bool HasFactoryResetFeature { get; }

        /// <summary>
        /// Loaders for older backup files. A loader returns null when it cannot read a file, so
        /// callers must handle null for each one.
        /// </summary>
        IList<ILegacyBackupFileLoader> LegacyBackupFileLoaders { get; }

        /// <summary>
        /// Returns Failure, Success or NotExecuted, the same result type as the batch steps below.
        /// </summary>
        Task<CustomStepResult> ExecuteWarmStartStep();

        int TotalRetriesOnTimeout { get; }

        /// <summary>
        /// Can be used to show a dialog or allow logging on a device before restoring a new batch of parameters.
        /// All the parameters described in GetSpecialHandlingDownloads method that are going to be restored
        /// after this point will be passed to this method (step will be executed before the restore for this batch)
        /// </summary>
        /// <param name="batchName">
        /// Type of parameter batch that is going to restore after this step.
        /// This name is defined in GetSpecialHandlingDownloads returned structure
        /// and is passed to this method.
        /// </param>
        /// <returns>Aborted, Success or NotExecuted</returns>
        Task<CustomStepResult> OnStartRestoringBatch(string batchName);

        /// <summary>
        /// Can be used to show a dialog or allow logging on a device before restoring a new batch of parameters.
        /// All the parameters described in GetSpecialHandlingDownloads method that were restored right before
        /// this point will be passed to this method (step will be executed after the restore of this batch)
        /// </summary>
        /// <param name="batchName">
        /// Type of last parameter batch that restored before this step.
        /// This name is defined in GetSpecialHandlingDownloads returned structure
        /// and is passed to this method.
        /// </param>
        /// <returns>Failure, Success or NotExecuted</returns>
        Task<CustomStepResult> OnEndRestoringBatch(string batchName);

        /// <summary>
        /// Indicates restore of backup is possible or not in electronic revision
        /// </summary>
        bool IsCategoryBasedRestoreAvailable { get; }
    }

    /// <summary>
    /// Defines a class/method/utility which can parse a backup file's electronic revision.
    /// In case reading the electronic revision from the file has changed, e.g. a part of
    /// the original electronic revision is stored at a different place in the file from now
    /// on, one can define a converting method which can read the information from
    /// the backup file. Every project can implement one of these, and add it to the
    /// DeviceBackupService initialization file.
    /// </summary>
    /// <param name="converterIdentStruct">The original Parameterdata.DeviceIdent object</param>
    /// <returns>String for the new electronic revision</returns>
    public delegate string ElectronicRevisionParser(string converterIdentStruct);

    /// <summary>
    /// Defines a class/method/utility which can validate a device serial number with the one
    /// written in backup file. Various devices may implement validation serial number's sub characters.
    /// It's also validated backup bypassing serial number validation.
    /// </summary>
    /// <param name="deviceSerialNumber">Serial number of the device which backup file belongs.</param>
    /// <param name="backupFileSerialNumber">Serial number of the device which saved in backup file.</param>
    /// <returns>True if serial number validation is success; otherwise, false.</returns>
    public delegate bool SerialNumbersValidator(string deviceSerialNumber, string backupFileSerialNumber);

    /// <summary>
    /// Defines the interface to Onload and rebuild backup from old devices files.
    /// Every device type can implement one of these, and add it to the
    /// DeviceBackupService initialization file.
    /// </summary>
    public interface ILegacyBackupFileLoader
    {
        /// <summary>
        /// Based on given DeviceType, Serial Number and file path
        /// builds a backup file that can be used in restore.
        /// if it was not able to read legacy file, returns null.
        /// </summary>
        /// <param name="deviceType">Type of the device which backup file is for.</param>
        /// <param name="serialNumber">Serial number of the device which backup file belongs.</param>
        /// <param name="filePath">Path to the legacy backup file.</param>
        /// <returns><see cref="IBackupFile"/> instance based on the data in legacy backup file.</returns>
        IBackupFile Load(string deviceType, string serialNumber, string filePath);
    }

    /// <summary>
    /// Outcome of a custom restore step. NotExecuted lets a step report that it did nothing, which
    /// is distinct from Success and Failure.
    /// </summary>
    public enum CustomStepResult
    {
        Failure, Success, NotExecuted
    }
}
