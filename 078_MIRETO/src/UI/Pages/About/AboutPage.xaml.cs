/*
 * Builds the about page with a view model backed by the global localization service, then on each
 * size allocation compares width to height and flips two link stacks between horizontal and
 * vertical only when the orientation changes.
 */
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModel.About;
using MIRETO.ViewModels.Menu;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.UI.Pages.About
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutPage : BasePage
    {
        /// <summary>
        /// Starts false, so a first portrait allocation changes nothing and the stacks keep their
        /// markup orientation.
        /// </summary>
        private bool isLandscape;

        public AboutPage(BaseMenuItem item)
        {
            this.InitializeComponent();
            this.BindingContext = new AboutPageViewModel(DependencyService.Resolve<LocalizationService>(DependencyFetchTarget.GlobalInstance));
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // A square size (width equal to height) counts as portrait.
            if (width > height)
            {
                // Acting only on a flip avoids resetting both stacks on every size pass.
                if (this.isLandscape == false)
                {
                    this.isLandscape = true;
                    this.ChangeView(this.isLandscape);
                }
            }
            else
            {
                if (this.isLandscape == true)
                {
                    this.isLandscape = false;
                    this.ChangeView(this.isLandscape);
                }
            }
        }

        private void ChangeView(bool isLandscape)
        {
            this.links1.Orientation = isLandscape ? StackOrientation.Horizontal : StackOrientation.Vertical;
            this.links2.Orientation = isLandscape ? StackOrientation.Horizontal : StackOrientation.Vertical;
        }
    }
}
