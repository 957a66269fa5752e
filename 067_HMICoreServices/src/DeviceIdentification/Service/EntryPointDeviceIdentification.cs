/*
 * Picks which device-identification services this container exposes by testing the context's HMI
 * contract against contract interfaces. The full identification service wins over the basic one,
 * and BLE login history is checked separately, so zero, one or two services may result.
 */
using System.Collections.Generic;
using System.Linq;


using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Core.Services.DeviceIdentification.Contract;

namespace HMI.Core.Services.DeviceIdentification.Service
{
    public class EntryPointDeviceIdentification : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            if (this.Context.HmiContract is IDeviceIdentificationServiceContract)
                yield return new DeviceIdentificationService(this.Context);
            else if (this.Context.HmiContract is IBasicDeviceIdentificationServiceContract)
                yield return new BasicDeviceIdentificationService(this.Context, ServiceFunctionality.DeviceIdentification);

            if (this.Context.HmiContract is IBleLoginHistoryServiceContract)
                yield return new BleLoginHistoryService(this.Context);
        }
    }

}
