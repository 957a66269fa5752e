/*
 * Xamarin.Forms page, with XAML compiled at build, that takes its view model by constructor.
 */
using DeviceSnapshot.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms.Xaml;

namespace DeviceSnapshot.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel) : base(viewModel)
        {
            InitializeComponent();
            // Bindings declared in the XAML resolve against this view model.
            BindingContext = viewModel;
        }
    }
}
