/*
 * Works out the bus type for import and export: it first asks the device identification service,
 * obtained from the service manager, for the device's bus type, and uses the bus type given to the
 * constructor only when that read reports failure.
 */
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using DeviceMetaInfo.FieldDeviceIdentification;
using System.Threading.Tasks;
using HMI.Base.Communication;

namespace Level.ImportExport
{
    public class ImportExportDeviceBusTypeRetriever: IImportExportDeviceBusTypeRetriever
    {
        private readonly IServiceManager _serviceManager;
        private readonly BusType _busType;

        public ImportExportDeviceBusTypeRetriever(IServiceManager serviceManager, BusType busType)
        {
            _serviceManager = serviceManager;
            _busType = busType;
        }

        public async Task<ImportExportDeviceBusType> Retrive()
        {
            // The using block disposes the service reference after the read, while the service
            // itself comes through the out parameter.
            using (ServiceReference<IDeviceIdentificationService> deviceIdentificationService = _serviceManager.Get<IDeviceIdentificationService>(out IDeviceIdentificationService service, null))
            {
                (bool success, DeviceBusType devicebustype) dt = await service.ReadDeviceBusType();
                if (dt.success)
                {
                    return BusTypeMapper.FromDeviceMetaBusType(dt.devicebustype);
                }
            }

            return BusTypeMapper.FromHmiBusType(_busType); 
        }
    }
}
