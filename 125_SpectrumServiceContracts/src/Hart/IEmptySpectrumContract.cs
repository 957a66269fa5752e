using HMI.Core;
using HMI.Core.ContractGeneration;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Empty spectrum kinds: the full or a partial spectrum, each combined by maximum or by
    /// average.
    /// </summary>
    public enum EmptySpectrumType
    {
        FullMax,
        FullAverage,
        PartialMax,
        PartialAverage
    }
    /// <summary>
    /// Empty spectrum settings read from the device, and the distances used for its operations.
    /// </summary>
    public interface IEmptySpectrumContract
    {
        /// <summary>
        /// Provides value of configured Empty Spectrum Type.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> EmptySpectrumType { get; }

        /// <summary>
        /// Provides UnitClassCode corresponding to the sensor device length unit from device's ICD.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> UnitClassCode { get; }

        /// <summary>
        /// Provides status to enable or disable operations related to Empty Spectrum.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> EmptySpectrumEnabled { get; }

        /// <summary>
        /// Provides distance for which Empty Spectrum&apos;s operation is to be performed.
        /// </summary>
        TypedArgument<double> PartialDistance { get; }

        /// <summary>
        /// Provides distance measured from the device for Empty Spectrum&apos;s operation. 
        /// </summary>
        TypedArgument<double> MeasuredDistance { get; }

        /// <summary>
        /// Maps a raw EmptySpectrumType combo value to the enum. The implementation defines which
        /// numbers map to which kind.
        /// </summary>
        EmptySpectrumType GetMappedEmptySpectrumType(int value);
    }
}
