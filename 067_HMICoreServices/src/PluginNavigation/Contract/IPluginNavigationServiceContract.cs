using HMI.Core.ContractGeneration;
using HMI.Core.Utils;

namespace HMI.Core.Services.PluginNavigation.Contract;

/// <summary>
/// Service for plugin page based navigation based. Allows the plugin to access a predefined page in the HMI
/// </summary>
public interface IPluginNavigationServiceContract : IServiceHmiContract, IHmiContract, ICriticalDependencies
{
    /// <summary>
    /// Maps a PluginNavigationID to a link.
    /// </summary>
    IPluginNavigationLink GetNavigationLink(PluginNavigationID navigationId);
}
