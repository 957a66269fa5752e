/*
 * Supplies the container's services: CreateServices yields exactly one UnitLibraryService, built
 * from the container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services.UnitLibrary.DefaultService;

namespace HMI.Core.Services.UnitLibrary
{
    public class EntryPointUnitLibrary : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new UnitLibraryService(Context);
        }
    }
}
