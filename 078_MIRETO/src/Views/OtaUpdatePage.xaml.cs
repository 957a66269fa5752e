/*
 * Code-behind for a Xamarin.Forms page that loads its XAML and binds it to a new view model built
 * from two services fetched through DependencyService.
 */
using HMI.Runtime.Xamarin.Services.Bluetooth.OtaFwUpdate;
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MIRETO.Views
{
    public partial class OtaUpdatePage : BasePage
    {
        public OtaUpdatePage()
        {
            InitializeComponent();

            // Each page instance gets its own view model, set after InitializeComponent so the
            // loaded XAML bindings resolve against it.
            BindingContext = new OtaUpdateViewModel(
                DependencyService.Resolve<LocalizationService>(),
                DependencyService.Resolve<IOtaFwUpdateService>());
        }
    }
}
