/*
 * Builds the settings screen and binds it to a view model that receives the localization service
 * from Xamarin.Forms' DependencyService.
 */
using MIRETO.DataProvider.Settings;
using MIRETO.DataProviders;
using MIRETO.DataProviders.Entities;
using MIRETO.DataProviders.Settings;
using MIRETO.Services;
using MIRETO.UI.Pages.Base;
using MIRETO.UI.Pages.Settings;
using MIRETO.UI.Resources;
using MIRETO.ViewModel;
using MIRETO.ViewModels;
using MIRETO.ViewModels.Common;
using MIRETO.ViewModels.Menu;
using MIRETO.ViewModels.Settings;
using TextResources.Localization;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.UI.Pages
{
    public partial class SettingsPage : BasePage
    {
        public SettingsPage(BaseMenuItem c)
        {
            InitializeComponent();

            // The localization service is resolved when the page is constructed, so it must be
            // registered with DependencyService before this page is created.
            var model = new SettingsPageViewModel(DependencyService.Resolve<LocalizationService>());

            // Bindings declared in the XAML loaded above resolve against this view model.
            this.BindingContext = model;
        }
    }
    
}
