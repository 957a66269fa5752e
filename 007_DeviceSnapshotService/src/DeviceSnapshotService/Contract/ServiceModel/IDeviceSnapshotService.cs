// Stand-in written from its callers (the snapshot service and the snapshot page of
// DeviceSnapshot.UI.Mobile): the public interface of the device snapshot service.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace DeviceSnapshotService.Contract.ServiceModel
{
    public interface IDeviceSnapshotService : IService
    {
        /// <summary>
        /// Collects the snapshot data of every provider the contract names into one worksheet.
        /// percentageChanged gets the share of providers done (0 to 100). The stream holds the
        /// workbook, encrypted when encrypted is true; it is null unless the result is a success.
        /// </summary>
        Task<(OperationResult result, MemoryStream stream, bool encrypted)> CreateSnapshot(Action<int> percentageChanged, CancellationToken token);
    }
}
