using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;

namespace CurrentOutputService.Contract.GDC
{
    /// <summary>
    /// Configurations and arguments for GDC UI.
    /// </summary>
    public interface ICurrentOutputArgs
    {
        /// <summary>
        /// Class arguments.
        /// </summary>
        IEnumerable<IArgument> ClassArguments { get; }

        /// <summary>
        /// Argument that indicates if MeasurementSelection is mA or %.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> MeasurementSelection { get; }

        /// <summary>
        /// Ranges between 0 to 20 or 4 to 20.
        /// </summary>
        IRange MeasurementRanges { get; }

        /// <summary>
        /// Current interval arguments.
        /// </summary>
        IRange CurrentInterval { get; }

        /// <summary>
        /// Extended interval arguments.
        /// </summary>
        IRange ExtendedInterval { get; }

        /// <summary>
        /// Error current value.
        /// </summary>
        double ErrorCurrent { get; }

        /// <summary>
        /// Predifined low error current value.
        /// </summary>
        double PredifinedLowErrorCurrent { get; }

        /// <summary>
        /// Predifined high error current value.
        /// </summary>
        double PredifinedHighErrorCurrent { get; }

        /// <summary>
        /// Error current selection (Hold last value, Low, High or user defined value).
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ErrorCurrentSelection { get; }

        /// <summary>
        /// Limitation threshold value.
        /// </summary>
        TypedArgument<double> LimitationThreshold { get; }

        /// <summary>
        /// Limitation hysteresis.
        /// </summary>
        TypedArgument<double> LimitationHysteresis { get; }

        /// <summary>
        /// Low flow cutoff value.
        /// </summary>
        TypedArgument<double> LFCThreshold { get; }

        /// <summary>
        /// Low flow cutoff hysteresis.
        /// </summary>
        TypedArgument<double> LFCHysteresis { get; }

        /// <summary>
        /// Polarity. (Both, Positive, Negative and Absolute value)
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> Polarity { get; }

        /// <summary>
        /// Current value for a 0% measurement.
        /// </summary>
        TypedArgument<double> CurrentMin0 { get; }

        /// <summary>
        /// Current value for a 4% measurement.
        /// </summary>
        TypedArgument<double> CurrentMin4 { get; }

        /// <summary>
        /// Current value for a 20% measurement.
        /// </summary>
        TypedArgument<double> CurrentMax20 { get; }

        /// <summary>
        /// All dependencies resolved by GDC: MeasurementSelection, MeasurementRanges, CurrentInterval, ExtendedInterval and ErrorCurrents are already in the Terminal parameters.
        /// </summary>
        IEnumerable<IArgument> DependenciesResolvingRequiredArguments { get; }

    }
}
