using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace Simulation.Service.API
{
    /// <summary>
    /// Simulation service handles all the logic for simulating data.
    /// </summary>
    public interface ISimulationService : IService
    {
        /// <summary>
        /// Gets all simulations.
        /// </summary>
        /// <param name="notifyObservers">Notify observers with simulation status change event.</param>
        /// <returns></returns>
        Task<(OperationResult result, IEnumerable<ISimulation> simulations)> GetSimulations(bool notifyObservers = false);

        /// <summary>
        /// Gets a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <returns></returns>
        Task<(OperationResult result, ISimulation simulation)> GetSimulation(string simId);

        /// <summary>
        /// Enables the simulation for a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <param name="value">The simulated value.</param>
        /// <param name="notifyObservers">Notify observers with simulation status change event.</param>
        /// <returns></returns>
        Task<OperationResult> EnableSimulation(string simId, double value, bool notifyObservers = false);

        /// <summary>
        /// Disables the simulation for a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <param name="notifyObservers">Notify observers with simulation status change event.</param>
        /// <returns></returns>
        Task<OperationResult> DisableSimulation(string simId, bool notifyObservers = false);

        /// <summary>
        /// Gets the simulation states for a list of simulation identifiers.
        /// </summary>
        /// <param name="simIds">The simulation identifiers.</param>
        /// <returns></returns>
        Task<(OperationResult result, IEnumerable<(string simId, bool isEnabled)> states)> GetSimulationStates(string[] simIds);

        /// <summary>
        /// Sets the value for a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        Task<OperationResult> SetValue(string simId, double value);

        /// <summary>
        /// Starts the reading pulse count for a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <param name="pulseCallback">The pulse callback that should be applied after each pulse count reading. E.g. Write the value to DISPLAY.</param>
        /// <returns></returns>
        bool StartReadingPulseCount(string simId, System.Action<string, double> pulseCallback);

        /// <summary>
        /// Stops the reading pulse count for a specific simulation.
        /// </summary>
        /// <param name="simId">The simulation identifier.</param>
        /// <returns></returns>
        Task StopReadingPulseCount(string simId);

        /// <summary>
        /// Checks if simulation is still possible
        /// </summary>
        /// <returns></returns>
        bool CanStartSimulation();
    }
}
