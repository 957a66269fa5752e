/*
 * Supplies the service container with one simulation service built from its Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace SimulationService
{
    public class EntryPoint: ServiceContainer 
    {
        protected override IEnumerable<IService> CreateServices() 
        {
            // Built lazily, only when the container enumerates this sequence.
            yield return new SimulationServiceImpl(Context);
        }
    }
}
