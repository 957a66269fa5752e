/*
 * Compiled-XAML page whose controls bind to the MainViewModel passed in, which the base view also
 * receives.
 */
using DeviceSnapshot.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls.Xaml;

namespace DeviceSnapshot.UI.Mobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MainView : MobileView<MainViewModel>
{
	public MainView(MainViewModel viewModel) : base(viewModel)
	{
		InitializeComponent();
		// Set after InitializeComponent, so the XAML-built elements exist.
		BindingContext = viewModel;
	}
}
