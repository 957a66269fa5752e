using HMI.Controls.Mobile.Navigation;

namespace LevelSimulationPlugin.UI.Mobile.Views
{
	public partial class MainView : MobileView<MobileViewModel>
	{
	}
}
