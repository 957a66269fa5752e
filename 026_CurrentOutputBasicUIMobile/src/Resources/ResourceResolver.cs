namespace CurrentOutputBasic.UI.Mobile.Resources;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

/// <summary>
/// convenience wrapper for easy and centralized access to application resources
/// </summary>
internal static class ResourceResolver
{
    /// <summary>
    /// A null name maps to the empty string.
    /// </summary>
    public static ImageSource SvgImage(string name) => ImageSource.FromFile(name ?? string.Empty);

    /// <summary>
    /// The cast throws when the key is missing or does not hold a Color.
    /// </summary>
    public static Color Color(string name) => (Color)Application.Current.Resources[name];
}
