using System.Collections.Generic;

using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Provides the values of the default spectrum settings of the device to the service .
    /// </summary>
    public interface ISpectrumAnnotationsContract
    {
        /// <summary>
        /// Provides the offset distance value in the range of 0 to tank height defined by the device.
        /// </summary>
        TypedArgument<double> ZeroOffset { get; }

        /// <summary>
        /// Provides the blocking distance value in the range of 0 to tank height defined by the device.
        /// </summary>
        TypedArgument<double> BlockingDistance { get; }

        /// <summary>
        /// Provides the start index of the plausibility region defined by the device.
        /// </summary>
        TypedArgument<int> PlausibilityWindowStart { get; }

        /// <summary>
        /// Provides the end index of the plausibility region defined by the device.
        /// </summary>
        TypedArgument<int> PlausibilityWindowEnd { get; }

        /// <summary>
        /// Provides the threshold value for the spectrum. 
        /// </summary>
        TypedArgument<double> Threshold { get; }

        /// <summary>
        ///  Provides the tank height value for the spectrum.
        ///  Provides the length of the tank for confined area measurement in case of confined spectrum.
        ///  Provides the waveguide length for guided wave measurement in case of guided spectrum.
        /// </summary>
        TypedArgument<double> TankHeight { get; }

        /// <summary>
        /// Provides the deadbanddistance for the spectrum. 
        /// </summary>
        TypedArgument<double> DeadBand { get; }

        /// <summary>
        /// Provides the distance to corrected peak in the given spectrum data contract.
        /// </summary>
        TypedArgument<double> CorrectedPeakIndex { get; }

        /// <summary>
        /// Provides the distance (in indices) to max peak in the given spectrum data contract.
        /// </summary>
        TypedArgument<int> MaxPeakIndex { get; }

        /// <summary>
        /// Provides the amplitude at max peak in the given spectrum data contract.
        /// </summary>
        TypedArgument<long> MaxPeakAmplitude { get; }

        /// <summary>
        /// Provides the upper limit required for Symmetrical moving Average operation. 
        /// </summary>
        TypedArgument<double> LimitUp { get; }

        /// <summary>
        /// Provides the lower limit required for Symmetrical moving Average operation. 
        /// </summary>
        TypedArgument<double> LimitLow { get; }

        /// <summary>
        /// Provides the start index value of the plausibility region.
        /// </summary>
        TypedArgument<int> StartSearchIndex { get; }

        /// <summary>
        /// Provides the end index value of the plausibility region. 
        /// </summary>
        TypedArgument<int> EndSearchIndex { get; }

        /// <summary>
        /// Indicates the Factor to convert index to distance value.
        /// </summary>
        TypedArgument<double> FactIndex2Distance { get; }

        /// <summary>
        /// Provides Exponent and EMON(Start amplitude value when TBM is enabled)
        /// </summary>
        TypedArgument<int> IsTBMEnabled { get; }

        /// <summary>
        /// Returns the IArguments readable from this contract.
        /// </summary>
        /// <returns>The IArguments readable from this contract</returns>
        IEnumerable<IArgument> GetReadableArguments();
    }
}
