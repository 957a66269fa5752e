/*
 * Xamarin.Forms page that loads its compiled XAML layout and binds it to a license details view
 * model passed in by the caller.
 */
using MIRETO.ViewModel.About;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.UI.Pages.About
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicenseDetailsPage : Base.BasePage
    {
        internal LicenseDetailsPage(LicenseDetailsPageViewModel licenseDetailsPageViewModel)
        {
            InitializeComponent();

            // Set after InitializeComponent, so the XAML-created elements exist and inherit this
            // view model as their binding context.
            BindingContext = licenseDetailsPageViewModel;
        }
    }
}
