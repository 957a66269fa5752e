/*
 * Contract exposing the available device types and the current one; UpdateCurrentDeviceType takes
 * a plain int, while each listed IDeviceTypeInfo carries an int Value.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core.Utils;

namespace HMI.Core.Services.DeviceIdentification.Contract;

public interface IBasicDeviceIdentificationServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    IList<IDeviceTypeInfo> AvailableDeviceTypes { get; }
    IDeviceTypeInfo CurrentDeviceType { get; }
    void UpdateCurrentDeviceType(int value);
}
