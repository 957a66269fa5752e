/*
 * Main page that pairs its compiled XAML layout with a MainViewModel given to the MobileView base.
 */
using CurrentOutputTrim.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CurrentOutputTrim.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel viewModel) : base(viewModel)
        {
            // Builds the controls declared in the matching XAML.
            InitializeComponent();
        }
    }
}
