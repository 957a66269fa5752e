/*
 * Yields one ImportExportService, built from the container's Context, as this container's only
 * service.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace ImportExport.Service
{ 
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new ImportExportService(Context);
        }
    }
}
