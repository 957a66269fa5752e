/*
 * Builds the settings page from its markup and binds it to a view model given the localization
 * service from the dependency service.
 */
using Microsoft.Maui.Controls;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels;
using OpticheckMobile.ViewModels.Menu;

namespace OpticheckMobile.UI.Pages;

public partial class SettingsPage : BasePage
{
    public SettingsPage(BaseMenuItem menuItem) : base()
    {
        InitializeComponent();

        // Each page instance creates its own view model.
        SettingsPageViewModel viewModel = new SettingsPageViewModel(DependencyService.Resolve<LocalizationService>());
        BindingContext = viewModel;
    }
}
