namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Used to determine how the toolbar item's icon will be displayed and what action will be executed.
/// </summary>
public enum ToolbarItemType
{
    /// <summary>
    /// A custom icon and behavior.
    /// </summary>
    Common,

    /// <summary>
    /// Refresh button that redraws the view.
    /// </summary>
    Refresh,

    /// <summary>
    /// Restart button that restarts the plugin only. No re-initialization is attempted.
    /// </summary>
    Restart,

    /// <summary>
    /// Sort method and toggle, typically represented by an up/down arrow.
    /// </summary>
    Sort,

    /// <summary>
    /// Filter method and toggle. Represented by a funnel icon.
    /// </summary>
    Filter,

    /// <summary>
    /// Search method and toggle, typically represented by a magnifying glass.
    /// </summary>
    Search,

    /// <summary>
    /// Add button, represented by a "plus" symbol.
    /// </summary>
    Add,

    /// <summary>
    /// Hamburger menu button, with customizable items and events.
    /// </summary>
    Menu,

    /// <summary>
    /// Back button to navigate back to the last view, typically represented by a left arrow.
    /// </summary>
    Back,

    /// <summary>
    /// Option button that causes NVL to show the "Options" popup picker.
    /// </summary>
    Options,

    /// <summary>
    /// Information button to display more information about the plugin or view.
    /// </summary>
    Info,
}
