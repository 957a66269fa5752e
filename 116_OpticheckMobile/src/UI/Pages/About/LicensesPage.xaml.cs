namespace OpticheckMobile.UI.Pages.About
{
    using OpticheckMobile.Services;
    using OpticheckMobile.UI.Pages.Base;
    using OpticheckMobile.ViewModels.About;

    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Xaml;

    /// <summary>
    /// Page which displays all third party licenses
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicensesPage : BasePage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicensesPage"/> class.
        /// </summary>
        public LicensesPage()
        {
            // InitializeComponent must run before BindingContext is set so the XAML bindings and
            // the EventToCommandBehavior exist to pick up the view model.
            this.InitializeComponent();
            // The view model needs LocalizationService resolved from DependencyService, which must
            // be registered first.
            this.BindingContext =
                new LicensesPageViewModel(DependencyService.Resolve<LocalizationService>());
        }
    }
}
