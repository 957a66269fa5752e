/*
 * View model for a page that shows one block of text under a title set by the caller, with a back
 * button in the toolbar.
 */
using MIRETO.ViewModels.Base;
using HMI.Controls.Xamarin.Controls.Toolbar;

namespace MIRETO.ViewModel.About
{
    internal class LicenseDetailsPageViewModel : BasePageViewModel
    {
        public LicenseDetailsPageViewModel()
        {
            ToolbarConfig.NavigationButton = NavigationButtonType.Back;
        }

        public string LicenseData { get; set; }
    }
}
