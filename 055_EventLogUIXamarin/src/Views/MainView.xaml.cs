/*
 * Compiled-XAML page that takes its MainViewModel in the constructor and passes it to the
 * MobileView base.
 */
using EventLog.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms.Xaml;

namespace EventLog.UI.Xamarin.Views
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MainViewModel>
    {
        public MainView(MainViewModel vm) : base(vm)
        {
            // Builds the XAML layout, after the base constructor has already received the view
            // model.
            InitializeComponent();
        }
    }
}
