/*
 * Resource dictionary filled from its paired XAML; ThemeChanger installs it for the dark theme.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Themes
{
    public partial class DarkTheme : ResourceDictionary
    {
        //---------------------------------------------
        public DarkTheme()
        {
            this.InitializeComponent();
        }
    }
}
