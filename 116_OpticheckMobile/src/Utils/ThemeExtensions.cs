/*
 * Converts the runtime service's theme setting into a MAUI application theme, with Auto becoming
 * Unspecified so no fixed theme is forced.
 */
using Service = HMI.Runtime.Mobile.Services;
using MAUI = Microsoft.Maui;

namespace OpticheckMobile.Utils;

internal static class ThemeExtensions
{
    /// <summary>
    /// Any value other than the three named members, such as an out-of-range integer cast to the
    /// enum, throws NotSupportedException.
    /// </summary>
    public static MAUI.ApplicationModel.AppTheme ToAppTheme(this Service.Theme theme) => theme switch
    {
        Service.Theme.Light => MAUI.ApplicationModel.AppTheme.Light,
        Service.Theme.Dark => MAUI.ApplicationModel.AppTheme.Dark,
        Service.Theme.Auto => MAUI.ApplicationModel.AppTheme.Unspecified,
        _ => throw new NotSupportedException($"Invalid theme {theme}"),
    };
}
