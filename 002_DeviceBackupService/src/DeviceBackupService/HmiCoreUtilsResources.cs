// Stand-in written from its callers (DeviceBackupService's log lines): the texts of the backup
// service's log entries.
namespace TextResources
{
    internal static class HmiCoreUtilsResources
    {
        public const string General_CreatingBackupFile = "The backup could not be written to the backup folder.";
        public const string General_OperationCanceled = "The backup was canceled.";
        public const string General_CreatingBackupFileFailed = "Creating the backup failed.";
    }
}
