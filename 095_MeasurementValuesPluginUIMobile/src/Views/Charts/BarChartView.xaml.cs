namespace MeasurementValuesPlugin.UI.Mobile.Views.Charts;

public partial class BarChartView : ContentView
{
    /// <summary>
    /// Initializes a new instance of the <see cref="BarChartView"/> class.
    /// </summary>
    public BarChartView()
    {
        // Loads the XAML that binds the gauge and status view to BarChartViewModel.
        InitializeComponent();
    }
}
