/*
 * Exposes a dark and a light resource dictionary to choose a theme from.
 */
using Microsoft.Maui.Controls;

namespace OpticheckMobile.Themes
{
    public interface IThemeList
    {
        ResourceDictionary DarkTheme { get; }
        ResourceDictionary LightTheme { get; }
    }
}
