/*
 * Code-behind that passes its view model to the MobileView base and loads the paired XAML layout.
 */
using HMI.Controls.Xamarin.Navigation;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations
{
    public partial class TotalizerVisualizationView : MobileView<MobileViewModel>
    {
        public TotalizerVisualizationView(MobileViewModel viewModel) : base(viewModel)
        {
            // Builds the controls declared in the XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
