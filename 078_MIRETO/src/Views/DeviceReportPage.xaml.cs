/*
 * Loads the page's XAML-defined layout, then binds it to a new view model built with a
 * localization service from Xamarin.Forms' DependencyService.
 */
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DeviceReportPage : BasePage
    {
        public DeviceReportPage()
        {
            InitializeComponent();

            // Each page instance gets its own view model, so report state is not shared between
            // pages.
            this.BindingContext =
                new DeviceReportViewModel(DependencyService.Resolve<LocalizationService>());
        }
    }
}
