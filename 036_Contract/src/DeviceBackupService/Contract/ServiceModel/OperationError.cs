/*
 * Lists the error kinds a backup or restore operation can report.
 */
namespace DeviceBackupService.Contract.ServiceModel
{
    public enum OperationError
    {
        None,
        CompatibilityIssue,
        DeviceNotResponding,
        FailedParameters,
        InternalError
    }
}
