using HMI.Core;
using HMI.Core.ContractGeneration;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Provides spectrum based configration parameters from device's configuration. 
    /// </summary>
    public interface ISpectrumDeviceConfigurationContract
    {
        /// <summary>
        /// Provides the base length unit from the device's ICD.
        /// </summary>
        int BaseDeviceLengthUnit { get; }

        /// <summary>
        /// Provides configured length unit of the device.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit { get; }

        /// <summary>
        /// Provides distance for the tank height in a confined measurement spectrum.
        /// </summary>
        TypedArgument<double> TankHeight { get; }

        /// <summary>
        /// Provides distance for the reference offset in a spectrum.
        /// </summary>
        TypedArgument<double> ReferenceOffset { get; }

        /// <summary>
        /// Provides a Scaling factor to convert amplitude to % value in a spectrum. 
        /// </summary>
        TypedArgument<double> AmplitudeScalingFactor { get; }

        /// <summary>
        /// Provides an offset factor to convert distance into user defined unit in a spectrum.
        /// </summary>
        TypedArgument<double> DeviceConversionOffset { get; }

        /// <summary>
        /// Provides a factor to convert distance into user defined unit in a spectrum.
        /// </summary>
        TypedArgument<double> DeviceConversionFactor { get; }

        /// <summary>
        /// Provides the minimum amplitude required to detect peak in a spectrum. 
        /// </summary>
        TypedArgument<double> MinPeakRequired { get; }

        /// <summary>
        /// Provides the MeasuringMode polled by the host device.
        /// </summary>
        TypedArgument<int> MeasuringMode { get; }
    }
}
