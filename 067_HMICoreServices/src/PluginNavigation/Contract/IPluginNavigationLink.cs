namespace HMI.Core.Services.PluginNavigation.Contract;

/// <summary>
/// Describes a page navigation link that allows direct access to a predefined page
/// </summary>
public interface IPluginNavigationLink
{
    /// <summary>
    /// First level navigation menu item that is mapped to this link
    /// </summary>    
    string ParentItemId { get; }
    /// <summary>
    /// Second level navigation menu item that is mapped to this link
    /// </summary>    
    string ItemId { get; }

    /// <summary>
    /// Whether the page should be opened in a new page instead of replacing the currently selected menu content page. Default: false
    /// </summary>
    bool OpenNewPage { get; }
}
