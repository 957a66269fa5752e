/*
 * Resource dictionary filled from its paired XAML; ThemeChanger installs it for the light theme.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Themes
{
    public partial class LightTheme : ResourceDictionary
    {
        //---------------------------------------------
        public LightTheme()
        {
            this.InitializeComponent();
        }
    }
}
