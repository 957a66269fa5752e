/*
 * Hosts an OxyPlot chart and invalidates its model, with data refresh, each time the view is
 * resized, so the plot redraws.
 */
using OxyPlot;

namespace CurrentOutputBasic.UI.Mobile.Views;

public partial class ChartView : ContentView
{
    public ChartView()
    {
        InitializeComponent();
    }

    protected override void OnSizeAllocated(double width, double height)
    {
        base.OnSizeAllocated(width, height);
        plotView?.Model?.InvalidatePlot(true);
    }
}
