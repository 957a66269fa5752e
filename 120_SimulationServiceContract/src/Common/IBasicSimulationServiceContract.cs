using System.Collections.Generic;

using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;

namespace Simulation.Service.Contract.Common
{
    /// <summary>
    /// Represents the basic contract for services providing simulation functionality.
    /// </summary>
    public interface IBasicSimulationServiceContract<TSimulationArgs> : IServiceHmiContract
        where TSimulationArgs : class, ISimulationArgs
    {
        #region flags

        /// <summary>
        /// The byte value which determines that the simulation should be enabled.
        /// </summary>
        byte SimulationEnabledFlag { get; }

        /// <summary>
        /// The byte value which determines that the simulation should be disabled.
        /// </summary>
        byte SimulationDisabledFlag { get; }

        /// <summary>
        /// The byte value which determines that the simulation is read only.
        /// </summary>
        byte SimulationReadOnlyFlag { get; }

        #endregion

        #region simulation args

        /// <summary>
        /// The argument at which simulations can be stopped.
        /// </summary>
        IArgument StopSimulations { get; }

        /// <summary>
        /// All available measurement simulations.
        /// </summary>
        IEnumerable<TSimulationArgs> MeasurementSimulations { get; }

        /// <summary>
        /// All available output simulations.
        /// </summary>
        IEnumerable<TSimulationArgs> OutputSimulations { get; }

        /// <summary>
        /// All available status simulations.
        /// </summary>
        IEnumerable<TSimulationArgs> StatusSimulations { get; }

        /// <summary>
        /// Indicates whether the contract control is Read Only (do not send back it's data)
        /// </summary>
        bool IsSimulationControlReadOnly { get; }

        #endregion

        #region methods

        /// <summary>
        /// Determines whether the specified simulation is valid.
        /// </summary>
        /// <param name="simulation">The simulation to check.</param>
        /// <returns><c>true</c> if the specified simulation is valid; otherwise, <c>false</c>.</returns>
        bool IsSimulationValid(TSimulationArgs simulation);

        /// <summary>
        /// Determines whether the specified simulation is enabled.
        /// </summary>
        /// <returns><c>true</c> if the specified simulation is enabled; otherwise, <c>false</c>.</returns>
        bool IsSimulationEnabled(TSimulationArgs args, BusType? communicationBus = null, TunnelType? communicationTunnel = null);

        /// <summary>
        /// Determines whether the specified simulation must not be sent back. Unlike
        /// IsSimulationEnabled, it takes no bus or tunnel, so its answer cannot vary with the
        /// communication path. The contract-level IsSimulationControlReadOnly applies to the whole
        /// control, while this applies to one simulation, whose own SimulationReadOnly argument
        /// carries a combo value that can be compared with SimulationReadOnlyFlag.
        /// </summary>
        bool IsSimulationReadOnly(TSimulationArgs args);

        #endregion
    }

    /// <summary>
    /// Represents the simulation data that can be transferred between applications.
    /// </summary>
    public interface ISimulationArgs
    {
        /// <summary>
        /// The "Control" flag to switch whether this simulation contributes to simulation control (automatic enabling of simulation)
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationControl { get; }

        /// <summary>
        /// The argument holding simulated double value.
        /// </summary>
        TypedArgument<double> SimulatedValue { get; }

        /// <summary>
        /// The argument holding simulated long value (as COMBO).
        /// </summary>
        IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }

        /// <summary>
        /// The min range of the simulation.
        /// </summary>
        TypedArgument<double> SimulationMinRange { get; }

        /// <summary>
        /// The max range of the simulation.
        /// </summary>
        TypedArgument<double> SimulationMaxRange { get; }

        /// <summary>
        /// The unit of the simulation.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit { get; }

        /// <summary>
        /// The Flag to indicate "Valid/Regular" or "Invalid/Other" state for measurement.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid { get; }

        /// <summary>
        /// Defines whether the current measurement variable should be read-only
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> SimulationReadOnly { get; }

        /// <summary>
        /// Defines whether the current measurement variable supports more than 2 error currents (0 and 2)
        /// </summary>
        bool SupportsErrorCurrentSimulation { get; }

        /// <summary>
        /// Defines which error current should be simulated for this measurement variable.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ErrorCurrentSelection { get; }

        /// <summary>
        /// Returns all error currents the current measurement variable supports
        /// </summary>
        IEnumerable<IArgument> ErrorCurrentValues { get; }

        /// <summary>
        /// Gets all valid arguments of the simulation.
        /// </summary>
        /// <returns>The enumeration of valid arguments contained in the simulation.</returns>
        IEnumerable<IArgument> GetReadableArgs();
    }
}
