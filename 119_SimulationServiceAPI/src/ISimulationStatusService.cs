using System.Threading.Tasks;
using HMI.Core.Services.Events.Simulation;

namespace Simulation.Service.API
{
    /// <summary>
    /// Provides the current status of the simulation.
    /// </summary>
    public interface ISimulationStatusService : HMI.Core.Services.IService
    {
        /// <summary>
        /// Gets the status of the simulation.
        /// </summary>
        /// <returns>The simulation status.</returns>
        Task<SimulationStatus> GetSimulationStatus();
    }
}
