/*
 * Resource dictionary for the dark theme, defined in XAML; the constructor loads its resources.
 */
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Graphics;

namespace OpticheckLevelMobile.Themes
{
    public partial class DarkSpecificTheme : ResourceDictionary
    {
        public DarkSpecificTheme()
        {
            InitializeComponent();
        }
    }
}
