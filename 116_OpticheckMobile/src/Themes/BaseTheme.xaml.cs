/*
 * Resource dictionary class; its constructor loads the paired XAML markup through
 * InitializeComponent.
 */
namespace OpticheckMobile.Themes
{
    public partial class BaseTheme : ResourceDictionary
    {
        public BaseTheme()
        {
            InitializeComponent();
        }
    }
}
