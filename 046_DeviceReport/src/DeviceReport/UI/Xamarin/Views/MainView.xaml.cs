/*
 * Builds the page's XAML layout and binds it to the main view model passed in.
 */
using DeviceReport.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;

namespace DeviceReport.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve against this view model once it is set here.
            BindingContext = viewModel;
        }
    }
}
