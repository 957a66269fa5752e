/*
 * Main menu page that builds its view model from two services resolved through DependencyService,
 * binds to it, and hands back-press handling to it.
 */
using HMI.Runtime.Xamarin.Services.Connection;
using MIRETO.Services;
using MIRETO.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.UI.Pages
{
    public partial class MainMenuPage : ContentPage
    {
        /// <summary>
        /// This initializer runs before the constructor, so both services must already be
        /// registered when the page is created.
        /// </summary>
        private readonly MainMenuPageViewModel vm = new MainMenuPageViewModel(
            DependencyService.Resolve<LocalizationService>(),
            DependencyService.Resolve<IDeviceConnectionService>()
        );

        public MainMenuPage()
        {
            InitializeComponent();
            BindingContext = vm;
        }

        /// <summary>
        /// The result comes wholly from the view model.
        /// </summary>
        public async System.Threading.Tasks.Task<bool> HandleBackPress()
        {
            return await vm.HandleBackPress();
        }
    }
}
