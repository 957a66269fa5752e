/*
 * Sets up the about page with a view model that gets the localization service from the dependency
 * service. When the screen orientation changes, it lays out the two link stacks in a row or a
 * column.
 */
using OpticheckMobile.ViewModels.Menu;
using HMI.Controls.Mobile.Controls.Content;
using OpticheckMobile.Services;
using OpticheckMobile.ViewModels.About;
using OpticheckMobile.UI.Pages.Base;

namespace OpticheckMobile.UI.Pages.About
{
    public partial class AboutPage : BasePage
    {
        public AboutPage(BaseMenuItem m)
        {
            InitializeComponent();
            BindingContext =
                    new AboutPageViewModel(
                            DependencyService.Resolve<LocalizationService>()
                        );
        }

        /// <summary>
        /// Reads and writes go straight through to the base page's toolbar color.
        /// </summary>
        public override Color ToolbarItemsColor
        {
            get => base.ToolbarItemsColor;
            set => base.ToolbarItemsColor = value;
        }

        /// <summary>
        /// Only landscape gives a horizontal layout; every other orientation stacks the links
        /// vertically.
        /// </summary>
        protected override void OnOrientationChanged(
                ScreenOrientation screenOrientation
            )
        { ChangeView(screenOrientation == ScreenOrientation.Landscape); }


        private void ChangeView(bool isLandscape)
        {
            links1.Orientation =
                isLandscape
                    ? StackOrientation.Horizontal
                    : StackOrientation.Vertical;

            links2.Orientation =
                isLandscape
                    ? StackOrientation.Horizontal
                    : StackOrientation.Vertical;
        }
    }
}
