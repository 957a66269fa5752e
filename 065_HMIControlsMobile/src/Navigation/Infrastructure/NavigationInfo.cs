/*
 * Carries a navigation payload string and whether the navigation came from the drawer or a plugin.
 */
using HMI.Controls.Mobile.Navigation.Infrastructure;

namespace HMI.Controls.Mobile.Navigation.Infrastructure;

public class NavigationInfo
{
    public enum NavigationSource
    {
        Drawer,
        Plugin,
    }

    public string Data { get; set; }
    public NavigationInfo.NavigationSource Source { get; set; }
}
