namespace HMI.Controls.Mobile.Controls.Toolbar;

/// <summary>
/// Used to determine how the icon is rendered within the toolbar item.
/// </summary>
public enum ToolbarItemIconSize
{
    /// <summary>
    /// Small sized <see cref="ToolbarItemType">toolbar item icon</see> in SVG units.
    /// </summary>
    Small = 12,

    /// <summary>
    /// Sandard sized <see cref="ToolbarItemType">toolbar item icon</see> in SVG units.
    /// </summary>
    Standard = 24,

    /// <summary>
    /// Medium sized <see cref="ToolbarItemType">toolbar item icon</see> in SVG units.
    /// </summary>
    Medium = 32,

    /// <summary>
    /// Full sized <see cref="ToolbarItemType">toolbar item icon</see> will use the resources for the selected theme.
    /// </summary>
    Full = 40,
}
