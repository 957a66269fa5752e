using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;
using HMI.Controls.Mobile.Navigation;

namespace MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;

/// <summary>
/// View for live visualization with TrendChart, BarChart and GaugeChart.
/// </summary>
public partial class LiveVisualizationView : MobileView<MobileViewModel>
{
    /// <inheritdoc />
    public LiveVisualizationView(MobileViewModel viewModel) : base(viewModel)
    {
        // Loads the XAML, whose ViewSwitcher binds Charts[0..2] by index, so the view model's
        // Charts list must hold at least three entries.
        InitializeComponent();
    }
}
