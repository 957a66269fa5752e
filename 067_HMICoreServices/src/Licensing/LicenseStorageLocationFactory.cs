using System;
using System.IO;
using HMI.Core.Services.Licensing.Contract;

namespace HMI.Core.Services.Licensing
{
    /// <summary>
    /// Factory for creating licnesing locations
    /// </summary>
    internal class LicenseStorageLocationFactory
    {
        /// <summary>
        /// The environment
        /// </summary>
        private IEnvironment environment;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseStorageLocationFactory"/> class.
        /// </summary>
        /// <param name="env">The env.</param>
        public LicenseStorageLocationFactory(IEnvironment env)
        {
            this.environment = env;
        }

        /// <summary>
        /// Creates a license storage location for product group
        /// </summary>
        /// <param name="licenseStorage">The license storage.</param>
        /// <returns></returns>
        public LicenseStorageLocation CreateForProductGroup(IProductGroupLicenseStorage licenseStorage)
        {
            // A missing storage, a missing product group or a missing license location all fall
            // back to private storage rather than failing.
            ILicenseStorageLocationReference loc = licenseStorage != null && licenseStorage.ProductGroup != null
                                                       ? licenseStorage.ProductGroup.LicenseLocation
                                                       : null;
            if (loc != null)
            {
                return this.CreateForStorageLocationReference(loc);
            }

            return this.CreateForInternalStorage();
        }

        /// <summary>
        /// Creates a licensing storage location for license storage reference
        /// </summary>
        /// <param name="locationReference">The location reference.</param>
        /// <returns></returns>
        public LicenseStorageLocation CreateForStorageLocationReference(ILicenseStorageLocationReference locationReference)
        {
            if (locationReference == null)
            {
                return null;
            }

            // The shared root is the parent of the folder that holds "HMI-Shared", so every
            // product in the group resolves the same root and the main folder name alone separates
            // the groups.
            var root = Path.Combine(GetHmiSharedFolder(this.environment.AppDataPath), locationReference.MainFolderName);

            // Shared locations return true for the shared flag, which is what lets the watcher
            // start.
            var configPath = Path.Combine(root, "HMI-Shared", "config.dat");
            // The backup file name comes from the reference, so products in one group share one
            // backup file.
            var backupPath = Path.Combine(this.environment.LicenseBackupFolderPath, locationReference.BackupFileName);

            return new LicenseStorageLocation(configPath, backupPath, true);
        }

        /// <summary>
        /// Creates the product group location for non shared licenses
        /// </summary>
        public LicenseStorageLocation CreateForInternalStorage()
        {
            var alternativeConfigPath = Path.Combine(this.environment.AppDataPath, "HMI-Shared", "config.dat");
            // Private backups are keyed by the product GUID so products never overwrite each
            // other's backup.
            var backupPath = Path.Combine(this.environment.LicenseBackupFolderPath, this.environment.ProductGuid);

            var configPath = alternativeConfigPath;
            // The false flag keeps StartWatching and StopWatching as no-ops for this location.
            return new LicenseStorageLocation(configPath, backupPath, false);
        }

        /// <summary>
        /// Tries to get root path of hmi shared folder of appDataPat otherwise falls back to app data path as root
        /// </summary>
        /// <param name="appDataPath">The application data path.</param>
        /// <returns></returns>
        public static string GetHmiSharedFolder(string appDataPath)
        {
            // The "HMI-Shared" suffix is matched exactly and case-sensitively, and a trailing
            // separator defeats the match.
            var isHmiShared = appDataPath.EndsWith("HMI-Shared");
            // Without the suffix the name is appended with no separator, so the parent of that
            // string is the app data folder itself.
            var directoryInfo = Directory.GetParent(isHmiShared ? appDataPath : appDataPath + "HMI-Shared");

            // With the suffix, the two parent steps land two levels above "HMI-Shared", as in
            // "C:\A\B\HMI-Shared" giving "C:\A". A path too short for two parents throws on the
            // null Parent.
            return directoryInfo.Parent.FullName;
        }
    }
}
