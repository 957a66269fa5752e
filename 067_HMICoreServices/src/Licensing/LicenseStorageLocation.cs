/*
 * Describes where license storage lives: a main file path, a backup file path and a shared flag.
 * All three are fixed at construction and exposed read-only. Only the main path's folder is
 * derived here.
 */
using System.IO;

namespace HMI.Core.Services.Licensing
{
    public class LicenseStorageLocation : ILicenseStorageLocation
    {
        public const string MainStorageFileName = "licenseStorage.xml";

        private readonly string _mainFilePath;
        private readonly string _backupFilePath;
        private readonly bool _isShared;

        /// <summary>
        /// Paths are stored exactly as given, with no validation or normalization.
        /// </summary>
        public LicenseStorageLocation(string mainFilePath, string backupFilePath, bool isShared)
        {
            _mainFilePath = mainFilePath;
            _backupFilePath = backupFilePath;
            _isShared = isShared;
        }

        public string MainFilePath
        {
            get
            {
                return _mainFilePath;
            }
        }

        public string BackupFilePath
        {
            get
            {
                return _backupFilePath;
            }
        }

        public bool IsShared
        {
            get
            {
                return _isShared;
            }
        }

        /// <summary>
        /// Takes the directory part of MainFilePath, so C:\Data\licenseStorage.xml gives C:\Data. A
        /// null path or a root path yields null.
        /// </summary>
        public string GetMainFolderPath()
        {
            return Path.GetDirectoryName(MainFilePath);
        }
    }
}
