/*
 * Resource dictionary for the light theme, defined in XAML; the constructor loads its resources.
 */
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Graphics;

namespace OpticheckLevelMobile.Themes
{
    public partial class LightSpecificTheme : ResourceDictionary
    {
        public LightSpecificTheme()
        {
            InitializeComponent();
        }
    }
}
