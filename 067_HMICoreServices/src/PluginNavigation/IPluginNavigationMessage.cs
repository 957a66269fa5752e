namespace HMI.Core.Services.PluginNavigation;

/// <summary>
/// Marker for messages handed to the target plugin when navigating to it.
/// </summary>
public interface IPluginNavigationMessage : IMessage
{
}
