/*
 * Mobile page whose constructor hands its view model to the base view before building the markup.
 */
using HMI.Controls.Mobile.Navigation;
using EventLog.UI.Mobile.ViewModels;
    
namespace EventLog.UI.Mobile.Views;

public partial class MainView : MobileView<MainViewModel>
{
	public MainView(MainViewModel vm) : base(vm)
	{
		// Runs after the base constructor, so the view model is already attached.
		InitializeComponent();
	}
}
