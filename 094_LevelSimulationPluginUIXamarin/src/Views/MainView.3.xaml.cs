using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;

using LevelSimulationPlugin.UI.Xamarin.ViewModels;
using LevelSimulationPlugin.UI.Xamarin.Translations;

namespace LevelSimulationPlugin.UI.Xamarin.Views
{
    public partial class MainView : MobileView<MobileViewModel>
    {
    }
}
