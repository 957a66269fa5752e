using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;

namespace CurrentOutputService.Contract.GDC
{
    /// <summary>
    /// Interface to arguments (dependencies, settings and outputs) for GDC UI presentation.
    /// There is one ICurrentOutputContract for each device with supported Current Output.
    /// </summary>
    public interface ICurrentOutputContract : IHmiContract
    {
        /// <summary>
        /// Tuples of hardware-specified arguments and arguments for the Current Output. There is only one tuple when there is only one Current Output.
        /// Current Output arguments are named:
        ///         [0]: Identifier (unique), the choose value in the Hardware combo
        ///         [1]: Text, is the name of the Current output
        /// </summary>
        IEnumerable<(IComboTypedArgument<int, IStandardComboMember<int>>, ICurrentOutputArgs)> HardwareOutputs { get; }

        /// <summary>
        /// All possible measurement units and their identifiers.
        ///         [0]: Identifier
        ///         [1]: Units
        /// </summary>
        IEnumerable<TypedArgument<int>> MeasurementUnits { get; }

    }
}
