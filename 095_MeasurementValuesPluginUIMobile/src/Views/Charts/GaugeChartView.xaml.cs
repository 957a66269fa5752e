/*
 * Content view whose constructor only builds its UI from the paired XAML markup.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views.Charts;

public partial class GaugeChartView : ContentView
{
    public GaugeChartView()
    {
        InitializeComponent();
    }
}
