using Microsoft.Maui.Controls;
using SkiaSharp.Extended.UI.Controls;

namespace HMI.Controls.Mobile.Controls.Content;

/// <summary>
/// Indicates orientation in which the plug-in UI should be displayed if the OS allows it.
/// </summary>
public enum ScreenOrientation
{
    /// <summary>
    /// Portrait has the value 0, so it is what an unset field holds.
    /// </summary>
    Portrait,
    Landscape
}
