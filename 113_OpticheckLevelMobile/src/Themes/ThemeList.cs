/*
 * Gives the app's dark and light theme dictionaries; each property read builds a new instance.
 */
using CommunityToolkit.Maui;
using OpticheckMobile.Themes;

namespace OpticheckLevelMobile.Themes
{
    public class ThemeList : IThemeList
    {
        public ResourceDictionary DarkTheme { get => new DarkSpecificTheme(); }
        public ResourceDictionary LightTheme { get => new LightSpecificTheme(); }
    }
}
