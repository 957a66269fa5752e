/*
 * Xamarin page that builds its XAML layout, then binds it to the view model passed to the
 * constructor.
 */
using FactoryDefaults.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;

namespace FactoryDefaults.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve their paths against this view model.
            BindingContext = viewModel;
        }
    }
}
