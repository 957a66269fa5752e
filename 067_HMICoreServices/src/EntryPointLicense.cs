/*
 * Registers no services, because CreateServices yields an empty sequence.
 */
using System.Collections.Generic;

namespace HMI.Core.Services
{
    public class EntryPointLicense : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield break;
        }
    }
}
