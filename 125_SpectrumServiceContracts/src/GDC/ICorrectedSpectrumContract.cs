using HMI.Core;

namespace Spectrum.Service.Contracts.GDC
{
    /// <summary>
    /// Query the service about the values to convert the spectrum distances to EngineeringUnit.
    /// </summary>
    public interface ICorrectedSpectrumContract
    {
        /// <summary>
        /// The value to convert Rawdistance to Engineering Unit distance. 
        /// </summary>
        TypedArgument<double> FactorForDistance { get; }

        /// <summary>
        ///  The offset value to convert Rawdistance to EU distance.
        /// </summary>
        TypedArgument<double> OffsetForDistance { get; }

        /// <summary>
        /// The spectrum whose raw distances FactorForDistance and OffsetForDistance convert to
        /// engineering units.
        /// </summary>
        ISpectrumDataContract SpectrumData { get; }

        /// <summary>
        ///  The current output value in percent.
        /// </summary>
        TypedArgument<double> CurrentOutputPercent { get; }
    }
}
