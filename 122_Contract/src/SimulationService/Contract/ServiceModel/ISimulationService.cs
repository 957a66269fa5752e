/*
 * Asynchronous service that lists simulations, turns them on or off, queries their active state by
 * id and sets values. Each task returns an OperationResult together with its data.
 */
using System;
using HMI.Core.Services;
using HMI.Core.Utils;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SimulationService.Contract.ServiceModel
{
    public interface ISimulationService : IService
    {
        Task<(OperationResult, IEnumerable<ISimulation>)> GetSimulations();
        Task<(OperationResult, bool)> ToggleSimulation(bool enable, string simId, double value);
        Task<(OperationResult, IEnumerable<(string id, bool isActive)>)> GetSimulationsState(string[] simIds);
        Task<(OperationResult, bool)> SetValue(string simId, double value);
        /// <summary>
        /// This is paired with StopReadingPulseCount for the same simId.
        /// </summary>
        bool StartReadingPulseCount(string simId, Action<string, double> pulseCallback);
        Task StopReadingPulseCount(string simId);
    }
}
