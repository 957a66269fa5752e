/*
 * Builds a single-line OxyPlot chart with fixed, non-zoomable linear axes that start at zero, plus
 * an optional shaded band for a minimum flow height. The constructor binds one line series to the
 * bottom and left axes through axis keys. Callers then set the axis titles and call SetPoints and
 * SetMinFlowHeight, each of which refreshes the plot itself.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace LevelBasicWizards.UI.Mobile.ViewModels;

internal class ChartModel : PlotModel
{
    /// <summary>
    /// The keys are crossed: the bottom axis carries key y and the left axis carries key x. The
    /// series refers to them the same way, so X values land on the bottom axis.
    /// </summary>
    private const string XKey = "x";
    private const string YKey = "y";
    private const uint AxisColor = 0x66808B94;
    private const uint LineColor = 0xFF1B9DDE;
    private const uint MinFlowAnnotationColor = 0x40FF4500;

    private readonly LineSeries lineSeries;
    private readonly Axis yAxis;
    private readonly Axis xAxis;


    public ChartModel()
    {
        xAxis = new LinearAxis()
        {
            Key = YKey,

            TicklineColor = OxyColors.Gray,
            MajorGridlineColor = OxyColor.FromUInt32(AxisColor),
            TextColor = OxyColors.Gray,

            Position = AxisPosition.Bottom,
            IsAxisVisible = true,
            IsZoomEnabled = false,
            IsPanEnabled = false,
            MajorGridlineStyle = LineStyle.Solid,

            Minimum = 0,
        };

        yAxis = new LinearAxis()
        {
            Key = XKey,

            TicklineColor = OxyColors.Gray,
            MajorGridlineColor = OxyColor.FromUInt32(AxisColor),
            TextColor = OxyColors.Gray,

            Position = AxisPosition.Left,            
            IsAxisVisible = true,
            IsZoomEnabled = false,
            IsPanEnabled = false,
            MinorGridlineStyle = LineStyle.Solid,
            MajorGridlineStyle = LineStyle.Solid,

            Minimum = 0,
        };

        Axes.Add(xAxis);
        Axes.Add(yAxis);

        lineSeries = new LineSeries()
        {
            LineJoin = OxyPlot.LineJoin.Round,

            MarkerType = MarkerType.Circle,

            Color = OxyColor.FromUInt32(LineColor),
            MarkerStroke = OxyColor.FromUInt32(LineColor),
            MarkerFill = OxyColor.FromUInt32(LineColor),

            StrokeThickness = 2,
            IsVisible = true,

            YAxisKey = XKey,
            XAxisKey = YKey,
        };

        Series.Add(lineSeries);
    }


    public string XAxisTitle
    {
        get => xAxis.Title;
        set => xAxis.Title = value;
    }

    public string YAxisTitle
    {
        get => yAxis.Title;
        set => yAxis.Title = value;
    }

    public void SetPoints(IEnumerable<(double X, double Y)> dataPoints)
    {
        // This replaces the points rather than appending to them, and an empty sequence leaves an
        // empty line; passing true to InvalidatePlot makes OxyPlot reread the series data.
        lineSeries.Points.Clear();
        lineSeries.Points.AddRange(dataPoints.Select(entry => new DataPoint(entry.X, entry.Y)));

        InvalidatePlot(true);
    }

    public void SetMinFlowHeight(double minFlowHeight)
    {
        // Clear removes any earlier band, and any other annotation, so repeated calls keep one
        // band. The band spans X from 0 to minFlowHeight, so 0.4 shades x in [0, 0.4]; passing
        // false redraws without rereading the series data.
        Annotations.Clear();

        var annotation = new RectangleAnnotation()
        {
            StrokeThickness = 1,
            Fill = OxyColor.FromUInt32(MinFlowAnnotationColor),
            MinimumX = 0,
            MaximumX = minFlowHeight,
            MinimumY = 0,
        };

        Annotations.Add(annotation);

        InvalidatePlot(false);
    }

}
