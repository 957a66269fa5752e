/*
 * Supplies one service, a PluginNavigationService built from the container's Context.
 */
using System.Collections.Generic;
using HMI.Core.Services.PluginNavigation;

namespace HMI.Core.Services
{
    public class EntryPointPluginNavigation : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            yield return new PluginNavigationService(Context);
        }
    }
}
