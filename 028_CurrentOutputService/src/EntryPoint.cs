/*
 * Yields one CurrentOutputServiceImpl, built with the container's Context, as this container's
 * only service.
 */
using System.Collections.Generic;

namespace CurrentOutputService
{
    public class EntryPoint : HMI.Core.Services.ServiceContainer
    {
        protected override IEnumerable<HMI.Core.Services.IService> CreateServices()
        {
            yield return new CurrentOutputServiceImpl(this.Context);
        }
    }
}
