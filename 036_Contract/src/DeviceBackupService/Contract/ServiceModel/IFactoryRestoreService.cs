using System.Collections.Generic;
using System.Threading.Tasks;

using HMI.Core.Services;
using HMI.Core.Utils;
using HMI.Core;

namespace DeviceBackupService.Contract.ServiceModel
{
    /// <summary>
    /// Factory restore, kept apart from IBackupService. It has its own required access level and
    /// reports a bad serial number through FactoreRestoreStatus.
    /// </summary>
    public interface IFactoryRestoreService : IService
    {
        /// <summary>
        /// Restores device factory settings with the use of backups stored on the device.
        /// </summary>
        /// <param name="deviceSerialNumber">
        /// Serial number of a connected device that is going to be restored
        /// </param>
        /// <param name="progressCallback">
        /// Callback function that can be called to report progress back to the callee.
        /// </param>
        /// <returns>
        /// A list of indices excluded from the restore operation and/or the list of categories not restored
        /// and the status of the factory restore operation
        /// </returns>
        Task<(OperationResult<FactoreRestoreStatus> result, IEnumerable<string> nonRestorableCategories)> FactoryRestore(string deviceSerialNumber, System.Action<double> progressCallback);

        /// <summary>
        /// Returns the access level, which is required by the device to restore backup successfully
        /// </summary>
        /// <returns></returns>
        AccessRole GetFactoryRestoreRequiredAccessLevel();
    }
}
