/*
 * XAML page code-behind whose markup is compiled at build time and whose view model goes to the
 * base constructor.
 */
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace LevelBasicWizards.UI.Xamarin.Views.QuickSetup {


	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel> {
        public MainView(MobileViewModel vm) : base(vm) {
            // Builds the compiled XAML elements, after the base constructor has received the view
            // model.
            InitializeComponent();
        }
    }
}
