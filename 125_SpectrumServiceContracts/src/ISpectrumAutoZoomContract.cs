using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts
{
    /// <summary>
    /// Describes the auto zoom or zoom to fit capabilities of a spectrum service
    /// </summary>
    public interface ISpectrumAutoZoomContract
    {
        /// <summary>
        /// Provides the value of the X-Axis Start and End zoom with offsets
        /// </summary>
        ISpectrumAxisAutoZoom XAxisZoomContract { get; }

        /// <summary>
        /// Provides the value of the Y-Axis Start and End zoom with offsets
        /// </summary>
        ISpectrumAxisAutoZoom YAxisZoomContract { get; }

        /// <summary>
        /// Returns the IArguments readable from this contract.
        /// </summary>
        /// <returns>The IArguments readable from this contract</returns>
        IEnumerable<IArgument> GetReadableParameters();
    }
}
