/*
 * Loads the page's XAML layout, then binds it to a new DeviceSnapshotViewModel built with the
 * LocalizationService that DependencyService resolves.
 */
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModel;
using Xamarin.Forms;

namespace MIRETO.Views
{
    public partial class DeviceSnapshotPage : BasePage
    {
        public DeviceSnapshotPage()
        {
            InitializeComponent();
            BindingContext = new DeviceSnapshotViewModel(DependencyService.Resolve<LocalizationService>());
        }
    }
}
