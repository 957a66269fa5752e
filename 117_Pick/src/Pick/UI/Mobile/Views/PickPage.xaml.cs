/*
 * Mobile page that passes its view model to the MobileView base constructor.
 */
using PickPlugin.UI.Mobile.ViewModel;
using HMI.Controls.Mobile.Navigation;

namespace Pick.UI.Mobile.Views;

public partial class PickPage : MobileView<PickViewModel> {
	public PickPage(PickViewModel vm) : base(vm) {
		// Builds the controls declared in this page's paired XAML markup.
		InitializeComponent();
	}
}
