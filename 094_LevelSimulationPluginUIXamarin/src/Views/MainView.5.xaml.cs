using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;


namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel>
    {
    }
}
