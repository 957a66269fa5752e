/*
 * Builds a Xamarin.Forms page by loading its compiled XAML, then binding it to a developer-options
 * view model that gets a fixed title and the navigation service resolved through
 * DependencyService.
 */
using MIRETO.Resources;
using MIRETO.Services.Infrastructure;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Developer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.UI.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeveloperOptionsPage : BasePage
    {
        #region Public Constructor

        public DeveloperOptionsPage()
        {
            InitializeComponent();

            BindingContext = new DeveloperOptionsViewModel("Developer Options", DependencyService.Resolve<INavigationService>());
        }

        #endregion
    }
}
