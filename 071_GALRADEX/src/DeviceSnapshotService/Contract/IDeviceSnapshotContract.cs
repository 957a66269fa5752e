// Stand-in written from its callers (the DeviceSnapshotService contract of the Level device, the
// DeviceSnapshotService part): the contract of the device snapshot service.
using System.Collections.Generic;
using HMI.Core.Services;

namespace DeviceSnapshotService.Contract
{
    public interface IDeviceSnapshotContract : IServiceHmiContract
    {
        string PathToKey { get; }

        IEnumerable<string> Services { get; }
    }
}
