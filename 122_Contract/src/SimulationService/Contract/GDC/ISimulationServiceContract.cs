using System.Collections.Generic;
using HMI.Core;

namespace SimulationService.Contract.GDC
{
    /// <summary>
    /// Service contract providing read/write access to simulation arguments.
    /// </summary>
    public interface ISimulationServiceContract : IHmiContract
    {
        /// <summary>
        /// Flag value marking a simulation as enabled.
        /// </summary>
        byte SimulationEnabledFlag { get; }

        /// <summary>
        /// Flag value marking a simulation as disabled.
        /// </summary>
        byte SimulationDisabledFlag { get; }

        /// <summary>
        /// Flag value marking a simulation as read-only.
        /// </summary>
        byte SimulationReadOnlyFlag { get; }

        /// <summary>
        /// Stops all measurement and control simulations.
        /// </summary>
        IArgument StopSimulations { get; }
        
        /// <summary>
        /// All available measurement simulations.
        /// </summary>
        IEnumerable<ISimulationArgs> MeasurementSimulations { get; }

        /// <summary>
        /// All available output simulations.
        /// </summary>
        IEnumerable<ISimulationArgs> OutputSimulations { get; }

        /// <summary>
        /// All hardware outputs.
        /// </summary>
        IEnumerable<IArgument> HardwareOutputs  { get; }

        /// <summary>
        /// Checks a simulation if it is valid to simulate.
        /// </summary>
        /// <param name="simulation">The simulation to check.</param>
        /// <returns>True if the simulation is valid, false otherwise.</returns>
        bool IsSimulationValid(ISimulationArgs simulation);

        /// <summary>
        /// Checks a simulation if it is enabled or disabled.
        /// </summary>
        /// <param name="args">The simulation to check.</param>
        /// <returns>True if the simulation is enabled, false if it is disabled.</returns>
        bool IsSimulationEnabled(ISimulationArgs args);

        /// <summary>
        /// Checks a simulation if it is read only.
        /// </summary>
        /// <param name="args">The simulation to check.</param>
        /// <returns>True if the simulation is read only, false otherwise.</returns>
        bool IsSimulationReadOnly(ISimulationArgs args);

        /// <summary>
        /// True when the enabled state cannot be changed for the contract as a whole, unlike
        /// IsSimulationReadOnly, which checks one simulation.
        /// </summary>
        bool IsSimulationEnabledReadOnly { get; }
    }
}
