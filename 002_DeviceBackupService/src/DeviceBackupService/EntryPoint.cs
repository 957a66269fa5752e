// Stand-in written from its callers (the DeviceBackupService contracts' ContractId
// "DeviceBackupService.EntryPoint", the Xamarin-era app's module list): the service container of
// the backup part, which offers the backup service and the factory restore service.
using System.Collections.Generic;
using System.Diagnostics;
using HMI.Core.Services;

namespace DeviceBackupService
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            Debug.Assert(Context != null);

            yield return new ServiceModel.DeviceBackupService(Context);
            yield return new ServiceModel.FactoryRestoreService(Context);
        }
    }
}
