using HMI.Core.ContractGeneration;


using HMI.Core.Services;

using HMI.Core;
using Spectrum.Service.API;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Spectrum Service Hmi Contract.
    /// </summary>
    [DependencyContract(DependentOnType = typeof(ISpectrumServiceBaseContract))]
    public interface ISpectrumServiceContract : ISpectrumServiceBaseContract 
    {
        /// <summary>
        /// Contract to retrieve Device Control Function Commands executed by host device.
        /// </summary>
        IDeviceControlFunction DeviceControlFunction { get; }

        /// <summary>
        /// HMI to retrieve parameters used in Device Block Transfer Control Command sent from the host device.
        /// </summary>
        IDeviceBlockTransferControl DeviceBlockTransferControl { get; }

        /// <summary>
        /// HMI to retrieve parameters used in Device Block Transfer Command sent from the host device.
        /// </summary>
        IDeviceBlockTransfer DeviceBlockTransfer { get; }

        /// <summary>
        /// Provides empty spectrum type value along with a corresponding deice length unit.
        /// </summary>
        IEmptySpectrumContract EmptySpectrumContract { get; }

        /// <summary>
        /// Provides spectrum based configration parameters from device's configuration. 
        /// </summary>
        ISpectrumDeviceConfigurationContract DeviceConfigurationContract { get; }
    }
}
