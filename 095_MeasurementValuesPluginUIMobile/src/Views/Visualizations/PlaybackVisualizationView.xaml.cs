/*
 * Mobile view whose constructor hands its view model to the base class before loading its XAML
 * layout.
 */
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls.Xaml;

namespace MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;

public partial class PlaybackVisualizationView : MobileView<MobileViewModel>
{
    public PlaybackVisualizationView(MobileViewModel viewModel)
        : base(viewModel)
    {
        this.InitializeComponent();
    }
}
