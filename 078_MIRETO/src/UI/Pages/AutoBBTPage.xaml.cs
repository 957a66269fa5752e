using Xamarin.Forms;

namespace MIRETO.UI.Pages
{
    public partial class AutoBBTPage : NavigationPage
    {
        /// <summary>
        /// Only loads its XAML, which supplies an AutomationId for automated tests.
        /// </summary>
        public AutoBBTPage()
        {
            InitializeComponent();
        }
    }
}
