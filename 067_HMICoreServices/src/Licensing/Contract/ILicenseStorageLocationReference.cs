/*
 * Names a main folder and a backup file for license storage.
 */
namespace HMI.Core.Services.Licensing.Contract;

public interface ILicenseStorageLocationReference
{
    string MainFolderName { get; }
    string BackupFileName { get; }
}
