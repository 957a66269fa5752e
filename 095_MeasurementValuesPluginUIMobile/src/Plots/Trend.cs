using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using LineJoin = OxyPlot.LineJoin;

namespace MeasurementValuesPlugin.UI.Mobile.Plots;

/// <summary>
/// Represents a line graph with a y-axis and a zeroline.
/// </summary>
internal class Trend : IPlottable
{
  /// <summary>
  /// One hour in seconds.
  /// </summary>
  private const int HistorySeconds = 3600;

  /// <summary>
  /// Fields contain information about the line graph.
  /// </summary>
  private readonly string id;
  /// <summary>
  /// The id is used as the key of the axis and as the Y axis key of the series and the zero line,
  /// so it must be unique within a plot.
  /// </summary>
  private readonly string name;
  private readonly LineSeries series;
  private readonly LinearAxis axis;
  private readonly Annotation zeroLine;

  /// <summary>
  /// Initializes a class that represents a trend line of a specific variable.
  /// </summary>
  /// <param name="id">The identity of the trend line.</param>
  /// <param name="title">The name of the trend line.</param>
  /// <param name="color">The color of the trend line.</param>
  /// <remarks>
  /// Sets a specific to axis ID and color. The line join is set on rounded in the <see cref="LineSeries"></see> class.
  /// </remarks>
  public Trend(string id, string title, OxyColor color)
  {
    this.id = id;
    this.name = title;
    series = new LineSeries
    {
      YAxisKey = id,
      Title = title,
      Color = color,
      LineJoin = LineJoin.Round
    };
    axis = new LinearAxis() 
    {
      Key = id,
      FontSize = 10,
      TextColor = color,
      AxislineColor = color,
      IsAxisVisible = false
    };
    // A LineAnnotation with no Y set draws a horizontal line at Y = 0 on this trend's own axis.
    // TimePlotter's clear step relies on this type to keep the line.
    zeroLine = new LineAnnotation()
    {
      YAxisKey = id,
      Color = color,
      StrokeThickness = 0.5,
    };
  }

  /// <summary>
  /// Retrieves the identifier of the series.
  /// </summary>
  public string Id => id;

  /// <summary>
  /// Retrieves the name of the series.
  /// </summary>
  public string Name => name;

  /// <summary>
  /// Retrieves the x and y points of the series.
  /// </summary>
  public Series Series => series;

  /// <summary>
  /// Retrieves the properties that define the display of the y-axis of the series.
  /// </summary>
  public Axis Axis => axis;

  /// <summary>
  /// Retrieves the properties that define the zero line of the series.
  /// </summary>
  public Annotation ZeroLine => zeroLine;

  /// <summary>
  /// Update method adds a new DataPoint to the series and removes any DataPoints with timestamps outside the specified time range.
  /// </summary>
  /// <param name="timestamp">DateTimeOffset object representing the timestamp of the data point.</param>
  /// <param name="offset">DateTimeOffset object representing the starting time offset.</param>
  /// <param name="value">double value of the data point.</param>
  /// <remarks>
  /// It then calculates the time difference between the data point's timestamp and the starting time offset, and removes any DataPoints from the series that have timestamps outside the range of zero to one hour. Finally, it adds the new DataPoint to the series.
  /// </remarks>
  public void Update(DateTimeOffset timestamp, DateTimeOffset offset, double value)
  {
    // X is in seconds since the plot offset. For example, a sample 90.5 s after the offset gives X
    // = 90.5.
    var delta = TimeSpanAxis.ToDouble(timestamp - offset);
    // Keeps only points strictly older than the new sample and less than 3600 s behind it. Points
    // at the same time as the new sample or later are dropped, so a repeated timestamp replaces
    // the earlier point.
    series.Points.RemoveAll(p => delta - p.X is <= 0 or >= HistorySeconds);

    // Appended after pruning, so the points stay in ascending X order.
    series.Points.Add(new DataPoint(delta, value));
  }

  /// <summary>
  /// Resets the series by clearing all data points.
  /// </summary>
  public void Reset()
  {
    series.Points.Clear();
  }
}
