using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;


namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
    }
}
