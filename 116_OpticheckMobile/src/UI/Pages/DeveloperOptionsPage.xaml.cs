/*
 * Builds the developer options page and binds it to a view model titled "Developer Options", with
 * navigation resolved from the dependency service.
 */
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Developer;
using OpticheckMobile.Services.Infrastructure;

namespace OpticheckMobile.UI.Pages;

public partial class DeveloperOptionsPage : BasePage
{
    public DeveloperOptionsPage()
    {
        InitializeComponent();

        // The view model is set after InitializeComponent, so the bindings in the loaded XAML
        // resolve against it.
        BindingContext = new DeveloperOptionsViewModel(
            title: "Developer Options",
            navigationService: DependencyService.Resolve<INavigationService>());
    }
}
