using System;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace MeasurementValuesPlugin.UI.Xamarin.Plots
{
    /// <summary> A plottable to plot one trend within the time plotter.</summary>
    internal class Trend : IPlottable
    {
        private const int HistorySeconds = 3600;
        private readonly string id;
        private readonly string name;
        private readonly LineSeries series;
        private readonly LinearAxis axis;
        private readonly Annotation zeroLine;

        /// <summary>
        /// Creates an new instance of <see cref="Trend"/>.
        /// </summary>
        /// <param name="id"> The id of the plottable.</param>
        /// <param name="name"> The name of the plottable.</param>
        /// <param name="color"> The color of the plottable.</param>
        public Trend(string id, string name, OxyColor color)
        {
            this.id = id;
            this.name = name;

            this.series = new LineSeries
            {
                YAxisKey = id,
                Title = name,
                Color = color,
                LineJoin = LineJoin.Round
            };

            // Each trend has its own hidden vertical axis keyed by its id, matching the series and
            // zero line keys.
            this.axis = new OxyPlot.Axes.LinearAxis
            {
                Key = id,
                FontSize = 10,
                TextColor = color,
                AxislineColor = color,
                IsAxisVisible = false
            };

            // Zero line annotation.
            this.zeroLine = new LineAnnotation
            {
                YAxisKey = id,
                Color = color,
                StrokeThickness = 0.5
            };
        }

        /// <summary> Gets the id of the plottable.</summary>
        public string Id => this.id;
        
        /// <summary> Gets name of the plottable.</summary>
        public string Name => this.name;

        /// <summary> Gets the series of the plottable.</summary>
        public Series Series => this.series;

        /// <summary> Gets the axis of the plottable.</summary>
        public Axis Axis => this.axis;

        /// <summary> Gets the zero line annotation of the plottable.</summary>
        public Annotation ZeroLine => this.zeroLine;

        /// <summary>
        /// Updates the trend.
        /// </summary>
        /// <param name="timestamp"> The time stamp of the measurement value.</param>
        /// <param name="offset"> The time offset for the time axis.</param>
        /// <param name="value"> The measurement value.</param>
        public void Update(DateTimeOffset timestamp, DateTimeOffset offset, double value)
        {
            // Removes old history points (value in seconds).
            var x = TimeSpanAxis.ToDouble(timestamp - offset);
            // Drops points at or after the new x and points 3600 s or more older, keeping one hour
            // and strictly increasing x.
            this.series.Points.RemoveAll(p => x - p.X <= 0 || x - p.X >= HistorySeconds);
            this.series.Points.Add(new DataPoint(x, value));
        }

        /// <summary> Resets the trend.</summary>
        public void Reset()
        {
            this.series.Points.Clear();
        }
    }
}
