/*
 * Resource dictionary class; its constructor loads the paired XAML markup through
 * InitializeComponent.
 */
namespace OpticheckMobile.Themes
{
    public partial class DarkTheme : ResourceDictionary
    {
        public DarkTheme()
        {
            InitializeComponent();
        }
    }
}
