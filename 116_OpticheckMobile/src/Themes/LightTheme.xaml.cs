/*
 * Resource dictionary class; its constructor loads the paired XAML markup through
 * InitializeComponent.
 */
namespace OpticheckMobile.Themes
{
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            InitializeComponent();
        }
    }
}
