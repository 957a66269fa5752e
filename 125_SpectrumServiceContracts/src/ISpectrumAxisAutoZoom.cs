using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts
{
    /// <summary>
    /// Describes auto zoom or zoom to fit for a given Axis of a spectrum service
    /// </summary>
    public interface ISpectrumAxisAutoZoom
    {
        /// <summary>
        /// Read Only in EU - Start Offset
        /// </summary>
        double? StartOffset { get; }

        /// <summary>
        /// Read Only in EU - End Offset
        /// </summary>
        double? EndOffset { get; }

        /// <summary>
        /// Read Only Axis - Start Zoom
        /// </summary>
        IArgument StartZoom { get; }

        /// <summary>
        /// Read Only - Axis - End Zoom
        /// </summary>
        IArgument EndZoom { get; }

        /// <summary>
        /// Returns the IArguments readable from this contract.
        /// </summary>
        /// <returns>The IArguments readable from this contract</returns>
        IEnumerable<IArgument> GetReadableParameters();
    }
}
