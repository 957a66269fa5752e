/*
 * Code-behind for a Xamarin page that takes its view model through the constructor and builds its
 * XAML-defined layout.
 */
using DeviceIdentification.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;

namespace DeviceIdentification.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel) : base(viewModel)
        {
            // Loads the page's XAML markup; it runs after the base constructor has received the
            // view model.
            InitializeComponent();
        }
    }
}
