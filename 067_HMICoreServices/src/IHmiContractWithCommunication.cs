/*
 * Contract that receives its read and write operations through Initialize; each DeviceOperation
 * takes a set of arguments and asynchronously yields a RequestStatus.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.ContractGeneration;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;

namespace HMI.Core.Services;

public interface IHmiContractWithCommunication : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    void Initialize(DeviceOperation read, DeviceOperation write);
}

public delegate Task<RequestStatus> DeviceOperation(IEnumerable<IArgument> args);
