/*
 * Yields at most one service, picked by the runtime type of the context's HMI contract: the level
 * simulation service for the HART contract, the device-specific one for its contract, otherwise
 * none.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace LevelSimulation.Service
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            // The HART check runs first, so a contract implementing both interfaces gets only the
            // HART level service.
            if (Context.HmiContract is LevelSimulation.Service.Contract.HART.ILevelSimulationServiceContract)
            {
                yield return new LevelSimulationService(Context);
            }
            else if (Context.HmiContract is LevelSimulation.Service.Contract.DeviceSpecific.IOptiwaveSimulationServiceContract)
            {
                yield return new LevelSimulation.Service.DeviceSpecific.OptiwaveSimulationService(Context);
            }
        }
    }
}
