/*
 * Lays out the trend chart by hand on iOS whenever its allocated size is not square; other
 * platforms keep the XAML layout.
 */
namespace MeasurementValuesPlugin.UI.Mobile.Views.Charts;

public partial class TrendChartView : ContentView
{
    public TrendChartView()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);

        if (Device.RuntimePlatform == Device.iOS && width != height)
        {
            collectionView.WidthRequest = width;
            collectionView.HeightRequest = 55;

            plotView.WidthRequest = width;
            // For example, a height of 400 leaves the plot 400 - 55 - 4 = 341.
            plotView.HeightRequest = height - collectionView.HeightRequest - 4;

            plotView.Model.InvalidatePlot(true);
        }
    }
}
