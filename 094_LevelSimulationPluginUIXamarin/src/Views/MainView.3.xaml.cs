using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;

using LevelSimulationPlugin.UI.Xamarin.ViewModels;
using LevelSimulationPlugin.UI.Xamarin.Translations;

namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel>
    {
    }
}
