/*
 * Supplies the container with one service, a SnapshotService built from the container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;
using LogLibrary;
using HMI.Core;
using DeviceSnapshotService.Contract;
using System.Collections;


namespace DeviceSnapshotService
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            // Built lazily, only when the returned sequence is enumerated.
            yield return new SnapshotService(Context);
        }
    }
}
