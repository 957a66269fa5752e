using System.Collections.Generic;

namespace DeviceSnapshotService
{
    using HMI.Core.Services;

    public class EntryPoint: ServiceContainer
    {
        /// <summary>
        /// Lazy iterator: each enumeration constructs a fresh provider, never before enumeration.
        /// </summary>
        protected override IEnumerable<HMI.Core.Services.IService> CreateServices()
        {
            var service = new DeviceSnapshotProvider(base.Context);
            yield return service;
        }
    }
}
