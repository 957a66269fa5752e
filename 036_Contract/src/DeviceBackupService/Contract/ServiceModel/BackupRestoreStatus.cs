/*
 * Carries an operation error, a compatibility status and the names of failed parameters as one
 * result object.
 */
namespace DeviceBackupService.Contract.ServiceModel
{
    using System.Collections.Generic;
    using System.Linq;

    public class BackupRestoreStatus
    {
        public OperationError OperationError { get; set; }
        public CompatibilityStatus CompatibilityStatus { get; set; }
        public IEnumerable<string> FailedParameters { get; set; } = Enumerable.Empty<string>();
    }
}
