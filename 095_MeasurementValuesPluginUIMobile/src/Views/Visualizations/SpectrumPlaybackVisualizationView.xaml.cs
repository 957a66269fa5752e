/*
 * Code-behind for a mobile view that passes its view model to the base class and builds its
 * XAML-declared layout.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views.Visualizations
{
    public partial class SpectrumPlaybackVisualizationView : global::HMI.Controls.Mobile.Navigation.MobileView<global::HMI.Controls.Mobile.Navigation.MobileViewModel>
    {
        public SpectrumPlaybackVisualizationView(global::HMI.Controls.Mobile.Navigation.MobileViewModel viewModel) : base(viewModel)
        {
            // The XAML half of this partial class generates this method, which creates the
            // declared controls.
            InitializeComponent();
        }
    }
}
