/*
 * Code-behind for a mobile view that passes its view model to the MobileView base and then loads
 * its markup-defined layout.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using HMI.Controls.Mobile.Navigation;
using MeasurementValuesPlugin.UI.Mobile.ViewModels;

namespace MeasurementValuesPlugin.UI.Mobile.Views;

public partial class PlaybackView : MobileView<MobileViewModel>
{
	public PlaybackView(MobileViewModel viewModel)
		: base(viewModel)
	{
		// The base constructor has already run with the view model when this builds the controls
		// declared in the paired XAML.
		this.InitializeComponent();
	}
}
