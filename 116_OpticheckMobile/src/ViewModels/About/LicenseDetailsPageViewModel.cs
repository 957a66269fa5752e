/*
 * Configures a detail page's toolbar with a Back navigation item; callers fill in the title and
 * LicenseData before pushing the page.
 */
using HMI.Controls.Mobile.Controls.Toolbar;
using OpticheckMobile.ViewModels.Base;

namespace OpticheckMobile.ViewModels.About
{
    internal class LicenseDetailsPageViewModel : BasePageViewModel
    {
        public LicenseDetailsPageViewModel()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        /// <summary>
        /// The body text shown on the detail page; it is filled by whichever command opens the
        /// page.
        /// </summary>
        public string LicenseData { get; set; }
    }
}
