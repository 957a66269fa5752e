/*
 * Exposes identifying fields from a backup file's header, such as serial number, device type,
 * revisions and file version.
 */
namespace DeviceBackupService.Contract.ServiceModel
{
    public interface IBackupFileHeader
    {
        string SerialNumber { get; }

        string ERNumber { get; }

        string ElectronicRevision { get; }

        string DeviceType { get; }

        string DataModelVersion { get; }

        string CGProduction { get; }

        FileVersion Version { get; }

        string ToString();
    }
}
