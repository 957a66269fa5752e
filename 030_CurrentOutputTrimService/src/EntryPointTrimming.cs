/*
 * Service container whose CreateServices yields a single CurrentOutputTrimService, built with the
 * container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services;

namespace CurrentOutputTrim.Service
{
    public class EntryPointTrimming : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new CurrentOutputTrimService (Context);
        }
    }
}
