// Stand-in for the Plugin.BLE package (the phone's BLE radio): only the members LorroVex uses.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Plugin.BLE.Abstractions.Contracts
{
    public interface IDevice
    {
        Guid Id { get; }

        string Name { get; }

        int Rssi { get; }

        DeviceState State { get; }

        IList<AdvertisementRecord> AdvertisementRecords { get; }

        Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken));

        bool UpdateConnectionInterval(ConnectionInterval interval);
    }
}
