/*
 * Service view of device types: the list, a settable current type and a
 * MultipleDeviceTypesAvailable flag.
 */
using System.Collections.Generic;
using HMI.Core.Services.DeviceIdentification.Contract;

namespace HMI.Core.Services.DeviceIdentification.ServiceModel;

public interface IBasicDeviceIdentificationService : IService
{
    IList<IDeviceTypeInfo> DeviceTypes { get; }
    IDeviceTypeInfo CurrentDeviceType { get; set; }
    bool MultipleDeviceTypesAvailable { get; }
}
