using System.Collections.Generic;
using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Spectrum parameters outside the typed data contracts, plus the subset that can be read from
    /// them.
    /// </summary>
    public interface IAdditionalSpectrumInformation
    {
        /// <summary>
        /// Returns the other properties not included it the IInteger, IReal data contracts
        /// </summary>
        IEnumerable<IArgument> Paremeters { get; }

        /// <summary>
        /// Returns the IArguments readable from this contract.
        /// </summary>
        /// <returns>The IArguments readable from this contract</returns>
        IEnumerable<IArgument> GetReadableParameters();
    }
}
