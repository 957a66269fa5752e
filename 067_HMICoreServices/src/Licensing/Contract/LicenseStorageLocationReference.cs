/*
 * Immutable pair of strings naming where a product's licenses are kept: a main folder name and a
 * backup file name. Both are fixed in the constructor and exposed through read-only properties.
 */
namespace HMI.Core.Services.Licensing.Contract
{
    public class LicenseStorageLocationReference : ILicenseStorageLocationReference
    {
        private readonly string _mainFolderName;
        private readonly string _backupFileName;

        public LicenseStorageLocationReference(string mainFolderName, string backupFileName)
        {
            _mainFolderName = mainFolderName;
            _backupFileName = backupFileName;
        }

        public string MainFolderName
        {
            get { return _mainFolderName; }
        }

        public string BackupFileName
        {
            get { return _backupFileName; }
        }
    }
}
