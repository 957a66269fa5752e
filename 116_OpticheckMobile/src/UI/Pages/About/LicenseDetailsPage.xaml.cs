/*
 * Builds the license details layout from its XAML and binds it to the view model passed in by the
 * caller.
 */
using OpticheckMobile.ViewModels.About;
using OpticheckMobile.UI.Pages.Base;

namespace OpticheckMobile.UI.Pages.About;

public partial class LicenseDetailsPage : BasePage
{
    internal LicenseDetailsPage(LicenseDetailsPageViewModel licenseDetailsPageViewModel) : base()
    {
        InitializeComponent();
        // The XAML bindings read their data from this view model.
        BindingContext = licenseDetailsPageViewModel;
    }
}
