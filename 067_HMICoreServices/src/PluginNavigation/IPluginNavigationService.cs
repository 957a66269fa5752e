/*
 * Navigates to a plugin page by id, with an overload that passes a typed message; both overloads
 * report the outcome as a bool.
 */
using HMI.Core.Utils;

namespace HMI.Core.Services.PluginNavigation;

[SkipFromWebGenerator]
public interface IPluginNavigationService : IService
{
    bool NavigateTo(INavigation navigation, PluginNavigationID id);
    bool NavigateTo<T>(INavigation navigation, PluginNavigationID id, T message) where T : IPluginNavigationMessage;
}
