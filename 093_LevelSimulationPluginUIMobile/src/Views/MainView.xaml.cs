using HMI.Controls.Mobile.Navigation;

namespace LevelSimulationPlugin.UI.Mobile.Views;

public partial class MainView : MobileView<MobileViewModel>
{
	/// <summary>
	/// Constructor injection: the view model is handed to the MobileView base, not created here.
	/// </summary>
	public MainView(MobileViewModel viewModel) : base(viewModel)
	{
		// Must run before any XAML-named element is touched.
		InitializeComponent();
	}
}
