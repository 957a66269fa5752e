/*
 * XAML-compiled page that hands its MainViewModel to the MobileView base, then loads its markup.
 */
using HMI.Controls.Xamarin.Navigation;
using WriteLockPlugin.UI.Xamarin.ViewModels;
using Xamarin.Forms.Xaml;

namespace WriteLockPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel)
            : base(viewModel)
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
