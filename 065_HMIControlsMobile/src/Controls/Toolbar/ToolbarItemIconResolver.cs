// Written from its callers (found nowhere in the sources): the icons of the predefined toolbar items.
namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Maps the predefined toolbar item types and the navigation item to their image files. A Common
/// item brings its own icon, so it gets none here.
/// </summary>
public class ToolbarItemIconResolver
{
    public ImageSource GetIcon(ToolbarItemType itemType)
    {
        string iconName = itemType switch
        {
            ToolbarItemType.Refresh => "toolbar_refresh",
            ToolbarItemType.Restart => "toolbar_restart",
            ToolbarItemType.Sort => "toolbar_sort",
            ToolbarItemType.Filter => "toolbar_filter",
            ToolbarItemType.Search => "toolbar_search",
            ToolbarItemType.Add => "toolbar_add",
            ToolbarItemType.Menu => "toolbar_menu",
            ToolbarItemType.Back => "toolbar_back",
            ToolbarItemType.Options => "toolbar_options",
            ToolbarItemType.Info => "toolbar_info",
            _ => null
        };

        return iconName == null ? null : ImageSource.FromFile(iconName);
    }

    public ImageSource GetNavigationIcon(NavigationItemType navigationItem)
    {
        return ImageSource.FromFile(navigationItem == NavigationItemType.Home ? "toolbar_home" : "toolbar_back");
    }
}
