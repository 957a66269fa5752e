/*
 * Stands in for a BLE device that always reports Connected and answers each call at once with an
 * already completed result: no services, the requested MTU echoed back, and true for interval and
 * RSSI updates. Instances come only from the two static factories, which set a fresh random Id, an
 * empty name and an RSSI of 80, leaving NativeDevice and AdvertisementRecords null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace Demo.Mocks
{
    class FakeBleDevice : IDevice
    {
        /// <summary>
        /// Private, so the static factories are the only way to get an instance.
        /// </summary>
        private FakeBleDevice()
        {
        }

        public Guid Id { get; private set; }

        public string Name { get; private set; }

        public int Rssi { get; private set; }

        public object NativeDevice { get; private set; }

        public DeviceState State => DeviceState.Connected;

        public IList<AdvertisementRecord> AdvertisementRecords { get; private set; }

        public void Dispose()
        {
        }
        public Task<IService> GetServiceAsync(Guid id, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Completes with null for any id, so callers must handle a missing service.
            return Task.FromResult<IService>(null);
        }

        public Task<IList<IService>> GetServicesAsync(CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult<IList<IService>>(new List<IService>());
        }

        public Task<int> RequestMtuAsync(int mtu)
        {
            // Echoes the requested size unchanged, e.g. 185 in gives 185 out, with no limit
            // applied.
            return Task.FromResult(mtu);
        }

        public bool UpdateConnectionInterval(ConnectionInterval interval)
        {
            return true;
        }

        public Task<bool> UpdateRssiAsync()
        {
            return Task.FromResult(true);
        }

        public static IDevice CreateSampleBleDevice()
        {
            return new FakeBleDevice()
            {
                Id = Guid.NewGuid(),
                Name = "",
                Rssi = 80,
            };
        }

        /// <summary>
        /// Sets the same values as CreateSampleBleDevice; two devices differ only by Id, since each
        /// call draws a new Guid.
        /// </summary>
        public static IDevice CreateAlternateBleDevice()
        {
            return new FakeBleDevice()
            {
                Id = Guid.NewGuid(),
                Name = "",
                Rssi = 80,
            };
        }
    }
}
