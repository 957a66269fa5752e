/*
 * Mobile main page that passes the view model it is given to the generic base view, then loads its
 * XAML-declared layout.
 */
namespace CurrentOutputBasic.UI.Mobile.Views {
    
    
    [global::Microsoft.Maui.Controls.Xaml.XamlCompilationAttribute(global::Microsoft.Maui.Controls.Xaml.XamlCompilationOptions.Compile)]
    public partial class MainView : global::HMI.Controls.Mobile.Navigation.MobileView<global::CurrentOutputBasic.UI.Mobile.ViewModels.MainViewModel> {
        
        public MainView(global::CurrentOutputBasic.UI.Mobile.ViewModels.MainViewModel viewModel) : 
                base(viewModel) {
            // Loads the controls declared in the matching XAML for this page.
            this.InitializeComponent();
        }
    }
}
