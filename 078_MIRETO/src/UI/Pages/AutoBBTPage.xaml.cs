using Xamarin.Forms;

namespace MIRETO.UI.Pages
{
    public partial class AutoBBTPage : NavigationPage
    {
        /// <summary>
        /// Empty on purpose; its XAML only supplies an AutomationId for automated tests.
        /// </summary>
        public AutoBBTPage()
        {
        }
    }
}
