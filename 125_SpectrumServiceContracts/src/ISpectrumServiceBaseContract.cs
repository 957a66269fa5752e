using System.Collections.Generic;

using HMI.Core.ContractGeneration;
using HMI.Core.Services;

using Spectrum.Service.API;

namespace Spectrum.Service.Contracts
{
    /// <summary>
    /// Spectrum Service Base Hmi Contract.
    /// </summary>
    public interface ISpectrumServiceBaseContract : IServiceHmiContract
    {
        /// <summary>
        /// Gets the actions supported by the service. 
        /// </summary>
        IEnumerable<ISpectrumAction> GetSupportedActions();

        /// <summary>
        /// Gets the <see cref="ISpectrumAutoZoomContract"/>
        /// </summary>
        ISpectrumAutoZoomContract SpectrumAutoZoomContract { get; }
    }
}
