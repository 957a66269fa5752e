/*
 * Main and backup license file paths, a shared flag, and the main folder path.
 */
namespace HMI.Core.Services.Licensing;

public interface ILicenseStorageLocation
{
    string MainFilePath { get; }
    string BackupFilePath { get; }
    bool IsShared { get; }

    string GetMainFolderPath();
}
