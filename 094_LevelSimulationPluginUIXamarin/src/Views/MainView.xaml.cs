/*
 * Compiled XAML page that hands the given view model to its MobileView base, then builds its
 * markup.
 */
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms.Xaml;

namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel>
    {
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // Creates the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
