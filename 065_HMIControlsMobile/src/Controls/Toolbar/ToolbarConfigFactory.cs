// Written from its callers (found nowhere in the sources): the factory of the default toolbar configurations.
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Creates the toolbar configurations of the app pages and of the plugin views.
/// </summary>
public class ToolbarConfigFactory
{
    private readonly IPlatformService platformService;
    private readonly ToolbarItemIconResolver iconResolver;

    public ToolbarConfigFactory(IPlatformService platformService, ToolbarItemIconResolver iconResolver)
    {
        this.platformService = platformService ?? throw new ArgumentNullException(nameof(platformService));
        this.iconResolver = iconResolver ?? throw new ArgumentNullException(nameof(iconResolver));
    }

    /// <summary>
    /// App pages: the Home navigation item and a separator line.
    /// </summary>
    public IToolbarConfig GetDefaultToolbar()
    {
        return new ToolbarConfig(platformService, iconResolver)
        {
            NavigationItem = NavigationItemType.Home,
            HasSeparator = true
        };
    }

    /// <summary>
    /// Plugin views add the communication progress bar and the NAMUR status item.
    /// </summary>
    public IToolbarConfig GetDefaultPluginToolbar()
    {
        return new ToolbarConfig(platformService, iconResolver)
        {
            NavigationItem = NavigationItemType.Home,
            HasSeparator = true,
            HasProgressBar = true,
            HasNamurItem = true
        };
    }
}
