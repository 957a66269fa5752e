using HMI.Controls.Mobile.Formatters;
using MeasurementValuesPlugin.UI.Mobile.Extensions;
using Microsoft.Maui.ApplicationModel;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Maui.Skia.Annotations;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Linq;

namespace MeasurementValuesPlugin.UI.Mobile.Plots;

/// <summary>
/// Represents an OxyPlot chart with a time-based X-axis for the meausrement values plugin.
/// </summary>
/// <remarks>
/// The time plotter represents a bunch of measure points side-by-side. It is initialized with the time point of the first measure point added as an offset. When measure points are added the X-axis is adjusted based on how much time has elapsed between the oldest measure point and the loaded time offset. The default visible range is 1 minute. If during plotting the X value that is plotted is bigger than 1 minute then the X-axis is shifted to bring the newest measure point in view.
/// </remarks>
internal class TimePlotter : PlotModel
{
  /// <summary>
  /// Time axis constants
  /// </summary>
  /// <remarks>
  /// Time axis start and end represent the default visible period in seconds.
  /// </remarks>
  private const string TimeAxisKey = "X";
  /// <summary>
  /// The time axis works in seconds, so the default visible window is 0..60 s and AdjustTimeAxis
  /// slides it once data passes 60 s.
  /// </summary>
  private const int TimeAxisMin = 0;
  private const int TimeAxisMax = 60;
  private const int TimeAxisMinorStep = 1;
  private const int TimeAxisMajorStep = 10;

  /// <summary>
  /// Instantiates a plotter with a time axis that spans 1 minute and shows 10 seconds major steps.
  /// </summary>
  public TimePlotter(int displayPrecision) 
  {
    // Added before any plottable, so this axis is first in Axes. Plottable axes are vertical
    // LinearAxis instances keyed by their id.
    Axes.Add(new TimeSpanAxis 
    {
      Key = TimeAxisKey,
      Position = AxisPosition.Bottom,
      MajorGridlineStyle = LineStyle.Dot,
      MajorGridlineColor = OxyColors.Gray,
      MajorGridlineThickness = 0.1,
      AbsoluteMinimum = TimeAxisMin,
      Minimum = TimeAxisMin, 
      Maximum = TimeAxisMax, 
      MinorStep = TimeAxisMinorStep, 
      MajorStep = TimeAxisMajorStep, 
      FontSize = 10, 
      TextColor = OxyColors.Gray,
      StringFormat = ChartFormatter.TimeFormat(TimeSpan.Zero)
    });

    // default properties
    PlotAreaBorderColor = OxyColors.Transparent;
    PlotAreaBorderThickness = new OxyThickness(0);
    IsLegendVisible = false;
    // The offset only moves backward: Update replaces it whenever a timestamp arrives at or before
    // it, so the value set here matters only until the first sample.
    Offset = DateTimeOffset.Now;
    Plottables = new List<IPlottable>();
    
    // init gestures
    new GestureHandler(this, displayPrecision);
  }

  /// <summary>
  /// Retrieves the offset of the chart.
  /// </summary>
  /// <remarks>
  /// The offset represents the offset of measurement points in the X-axis.
  /// </remarks>
  public DateTimeOffset Offset { get; private set; }
  /// <summary>
  /// Retrieves the list of plottables of the chart.
  /// </summary>
  public IList<IPlottable> Plottables { get; private set; }

  /// <summary>
  /// Activates the visibility of an axis based on the axis identity.
  /// </summary>
  /// <param name="id">The identity of the axis.</param>
  /// <remarks>
  /// The Y-axis visibility of the chart is updated based on selection.
  /// </remarks>
  public void ActivateAxis(string id)
  {
    // Ids are expected to be unique. With duplicates only the first match is affected, here and in
    // Remove and Update.
    var plottable = Plottables.FirstOrDefault(p => p.Id == id);
    if (plottable != null)
    {
      // The position is chosen before this axis becomes visible, so the axis does not find itself
      // in the scan.
      plottable.Axis.Position = SelectVisibileAxisPosition();
      plottable.Axis.IsAxisVisible = true;
      InvalidatePlot(false);
    }
  }

  /// <summary>
  /// Deactivates the visibility of an axis based on the axis identity.
  /// </summary>
  /// <param name="id">The identity of the axis.</param>
  /// <remarks>
  /// The Y-axis visibility of the chart is updated based on selection.
  /// </remarks>
  public void DeactivateAxis(string id)
  {
    var plottable = Plottables.FirstOrDefault(p => p.Id == id);
    if (plottable != null)
    {
      plottable.Axis.IsAxisVisible = false;
      InvalidatePlot(false);
    }
  }

  /// <summary>
  /// Adds a plottable of data to the chart.
  /// </summary>
  /// <param name="plottable">The plottable of data.</param>
  /// <remarks>
  /// Adds the plottable's series to <see cref="PlotModel.Series" />, it's axis to <see cref="PlotModel.Axes" /> and its zeroline to <see cref="PlotModel.Annotations" />. The plottable itself is added to <see cref="Plottables" />. The chart plot is invalidated to reflect the changes including in the new values.
  /// </remarks>
  public void Add(IPlottable plottable)
  {
    Series.Add(plottable.Series);
    Axes.Add(plottable.Axis);
    Annotations.Add(plottable.ZeroLine);
    Plottables.Add(plottable);

    InvalidatePlot(false);
  }
  /// <summary>
  /// Removes a plottable of data based on the identity. 
  /// </summary>
  /// <param name="id">The identity of the plottable.</param>
  /// <remarks>
  /// Removes the plottable's series from <see cref="PlotModel.Series" />, it's axis from <see cref="PlotModel.Axes" /> and its zeroline from <see cref="PlotModel.Annotations" />. The plottable itself is removed from <see cref="Plottables" />. The chart plot is invalidated to reflect the changes including in the new values.
  /// </remarks>
  public void Remove(string id)
  {
    var plottable = Plottables.FirstOrDefault(p => p.Id == id);
    if (plottable != null)
    {
      Series.Remove(plottable.Series);
      Axes.Remove(plottable.Axis);
      Annotations.Remove(plottable.ZeroLine);
      Plottables.Remove(plottable);

      InvalidatePlot(false);
    }
  }

  public void Update(string id, DateTimeOffset timestamp, double value)
  {
    // Updates for unknown ids are dropped silently.
    var plottable = Plottables.FirstOrDefault(p => p.Id == id);
    if (plottable != null)
    {
      // reset history when offset goes out of order; a timestamp equal to the offset keeps the
      // points the other plottables got for it
      if (DateTimeOffset.Compare(Offset, timestamp) > 0)
      {
        Offset = timestamp;
        foreach (var p in Plottables)
        {
          p.Reset();
        }
      }

      // The offset passed here is the one just updated, so a reset sample always lands at X = 0.
      plottable.Update(timestamp, Offset, value);

      SafeInvalidatePlot(updateData: true);
    }
  }

  /// <summary>
  /// Update may be called from a background thread, and the plot has to be invalidated on the UI
  /// thread.
  /// </summary>
  public void SafeInvalidatePlot(bool updateData)
  {
    if (MainThread.IsMainThread)
    {
      InvalidatePlot(true);
    }
    else
    {
      MainThread.BeginInvokeOnMainThread(() => InvalidatePlot(true));
    }
  }

  /// <summary>
  /// Selects the visible axis position based on the axis positions and visibility.
  /// </summary>
  /// <remarks>
  /// Visibility can be set to false by hiding Y-axis selection from the plotter UI.
  /// </remarks>
  private AxisPosition SelectVisibileAxisPosition()
  {
    // The first visible axis decides the result. The horizontal time axis is visible but is
    // neither Left nor Right, so it is skipped. A visible Left axis gives Right, which alternates
    // sides as axes are turned on.
    foreach (var axis in Axes)
    {
      if (axis.IsAxisVisible)
      {
        if (axis.Position == AxisPosition.Left)
        {
          return AxisPosition.Right;
        }
        else if (axis.Position == AxisPosition.Right)
        {
          return AxisPosition.Left;
        }
      }
    }

    // Also reached when no vertical axis is visible.
    return AxisPosition.Left;
  }

  /// <summary>
  /// Represents gestures for interacting with the chart.
  /// </summary>
  private class GestureHandler
  {
    /// <summary>
    /// Major steps and tolerance constants.
    /// </summary>
    private const int MajorStepsX = 6;
    private const int MajorStepsY = 10;
    private const double Tolerance = 10D;

    /// <summary>
    /// Scale constraints.
    /// </summary>
    private const double MinScaleX = 0.01D;
    private const double MaxScaleX = 100D;
    private const double MinScaleY = 0.01D;
    private const double MaxScaleY = 100D;

    private readonly double defaultMajorStep;
    private readonly double defaultAxisDistance;
    private readonly PlotModel plotModel;
    private readonly int displayPrecision;
    private double totalScaleX = 1D;
    private double totalScaleY = 1D;

    /// <summary>
    /// Initializes a gesture handler for a plot model.
    /// </summary>
    /// <param name="plotModel">The plot model.</param>
    /// <param name="displayPrecision">The display precision.</param>
    public GestureHandler(PlotModel plotModel, int displayPrecision)
    {
      this.plotModel = plotModel ?? throw new ArgumentNullException(nameof(plotModel));
      this.displayPrecision = displayPrecision;
      // 10^-displayPrecision, for example precision 1 gives a step of 0.1 and precision 2 gives
      // 0.01.
      defaultMajorStep = 1D / Math.Pow(Tolerance, displayPrecision); // default value: 0.1;
      // Ten major steps, for example 0.1 * 10 = 1 at precision 1.
      defaultAxisDistance = defaultMajorStep * Tolerance; // default value: 1

      plotModel.Updating += OnUpdating;
      plotModel.TouchDelta += OnTouchDelta;
      plotModel.TouchCompleted += OnTouchCompleted;
    }

    /// <summary>
    /// Handles the on updating event to adjust the X-Axis and Y-Axis
    /// </summary>
    protected void OnUpdating(object sender, EventArgs e)
    {
      double xAxisMin = double.MaxValue;
      double xAxisMax = double.MinValue;
      // The direct cast assumes every series is a LineSeries. Any other series type throws
      // InvalidCastException here and in OnTouchCompleted.
      foreach (LineSeries series in plotModel.Series)
      {
        // min max for x axis
        if (!double.IsNaN(series.MinX) && !double.IsNaN(series.MaxX) && series.MinX != series.MaxX)
        {
          xAxisMin = Math.Min(xAxisMin, series.MinX);
          xAxisMax = Math.Max(xAxisMax, series.MaxX);
        }

        // min max for y axis
        if (!double.IsNaN(series.MinY) && !double.IsNaN(series.MaxY) && series.MinY != series.MaxY)
        {
          AdjustYAxis(series.YAxisKey, series.MinY, series.MaxY);
        }
      }
      // Stays false while no series qualified, because the MaxValue/MinValue seeds give a negative
      // difference.
      if (xAxisMax - xAxisMin > 0)
      {
        AdjustTimeAxis(TimeAxisKey, xAxisMin, xAxisMax);
      }
    }

    private void AdjustYAxis(string axisKey, double min, double max)
    {
      double recomputedMin = Math.Round(min, displayPrecision);
      double recomputedMax = Math.Round(max, displayPrecision);
      // Widens a flat range to one full default distance centred on the data. For example,
      // 5.0..5.04 at precision 1 rounds to 5.0..5.0 and becomes 4.5..5.5.
      if (recomputedMax - recomputedMin < defaultAxisDistance)
      {
        recomputedMin -= defaultAxisDistance / 2;
        recomputedMax += defaultAxisDistance / 2;
      }

      Axis axis = plotModel.GetAxisOrDefault(axisKey, plotModel.DefaultYAxis);
      axis.Minimum = recomputedMin;
      axis.Maximum = recomputedMax;

      double recomputedMajorStep;
      // Clip bounds are NaN until the axis has been rendered, so the data range is used first.
      // After that the rendered range is used, which follows zoom and pan.
      if (double.IsNaN(axis.ClipMinimum) || double.IsNaN(axis.ClipMaximum))
      {
        recomputedMajorStep = Math.Round((axis.Maximum - axis.Minimum) / Tolerance, displayPrecision);
        // The step is about a tenth of the range, but never below the default. For example, range
        // 1 at precision 1 gives a step of 0.1.
        axis.MajorStep = recomputedMajorStep < defaultMajorStep ? defaultMajorStep : recomputedMajorStep;
      }
      else
      {
        recomputedMajorStep = Math.Round((axis.ClipMaximum - axis.ClipMinimum) / Tolerance, displayPrecision);
        axis.MajorStep = recomputedMajorStep < defaultMajorStep ? defaultMajorStep : recomputedMajorStep;
      }
    }

    private void AdjustTimeAxis(string axisKey, double min, double max)
    {
      Axis axis = plotModel.GetAxisOrDefault(axisKey, plotModel.DefaultXAxis);

      // slide axis to keep the newest value in view when the maximum exceeds the visible range
      if (max - TimeAxisMax > 0)
      {
        axis.Minimum = max - TimeAxisMax;
        axis.Maximum = max;
      }

      if (double.IsNaN(axis.ClipMinimum) || double.IsNaN(axis.ClipMaximum))
      {
        // Six labelled steps per window. For a 60 s window that is a major step of 10 s.
        axis.MajorStep = Math.Max(defaultMajorStep, Math.Round((axis.ActualMaximum - axis.ActualMinimum) / MajorStepsX, displayPrecision));
        axis.StringFormat = ChartFormatter.TimeFormat(TimeSpanAxis.ToTimeSpan(max - min));
      }
      else
      {
        axis.MajorStep = Math.Max(defaultMajorStep, Math.Round((axis.ClipMaximum - axis.ClipMinimum) / MajorStepsX, displayPrecision));
        axis.StringFormat = ChartFormatter.TimeFormat(TimeSpanAxis.ToTimeSpan(axis.ClipMaximum - axis.ClipMinimum));
      }
    }

    /// <summary>
    /// Handles the on touch delta event (e.g. for pan and zoom).
    /// </summary>
    /// <param name="sender">The sender that dispatched the event - typically the chart.</param>
    /// <param name="e">The event arguments.</param>
    protected void OnTouchDelta(object sender, OxyTouchEventArgs e)
    {
      var deltaX = e.DeltaTranslation.X;
      var deltaY = e.DeltaTranslation.Y;
      var centerX = e.Position.X;
      var centerY = e.Position.Y;
      var scaleX = e.DeltaScale.X;
      var scaleY = e.DeltaScale.Y;

      HandleZoom(deltaX, deltaY, centerX, centerY, scaleX, scaleY);

      // So if scale is one, we know it was a pan
      if (scaleX == 1.0 && scaleY == 1.0)
      {
        HandlePan(deltaX, deltaY);
      }

      e.Handled = true;
      plotModel.InvalidatePlot(false);
    }

    private void HandleZoom(double deltaX, double deltaY, double centerX, double centerY, double scaleX, double scaleY)
    {
      // lock scaling direction
      if (Math.Abs(deltaX) < Math.Abs(deltaY))
      {
        scaleX = 1.0;
      }
      else if (Math.Abs(deltaX) > Math.Abs(deltaY))
      {
        scaleY = 1.0;
      }

      totalScaleX *= scaleX;
      totalScaleY *= scaleY;

      // reset zoom if too far zoomed in or out
      bool requiresResetX = totalScaleX < MinScaleX || totalScaleX > MaxScaleX;
      bool requiresResetY = totalScaleY < MinScaleY || totalScaleY > MaxScaleY;
      if (requiresResetX || requiresResetY)
      {
        // reset axes that are scaled too far
        foreach (Axis axis in plotModel.Axes)
        {
          // An X reset resets every axis, including the vertical ones. A Y reset resets only the
          // vertical axes.
          if ((axis.IsVertical() && requiresResetY) || requiresResetX)
          {
            axis.Reset();
          }
        }

        totalScaleX = requiresResetX ? 1.0 : totalScaleX;
        totalScaleY = requiresResetY ? 1.0 : totalScaleY;
      }

      foreach (var axis in plotModel.Axes)
      {
        if (axis.IsVertical())
        {
          // Zooming is centred on the touch point, converted into each axis's own data units.
          double y = axis.InverseTransform(centerY);
          axis.ZoomAt(scaleY, y);
        }
        else
        {
          double x = axis.InverseTransform(centerX);
          axis.ZoomAt(scaleX, x);
        }
      }
    }

    private void HandlePan(double deltaX, double deltaY)
    {
      foreach (var axis in plotModel.Axes)
      {
        if (axis.IsVertical())
        {
          axis.Pan(deltaY);
        }
        else
        {
          axis.Pan(deltaX);
        }
      }
    }

    /// <summary>
    /// Handles the series touch completed event.
    /// </summary>
    /// <param name="sender">The sender that dispatched the event - typically the chart.</param>
    /// <param name="e">The event arguments.</param>
    protected void OnTouchCompleted(object sender, OxyTouchEventArgs e)
    {
      ScreenPoint position = e.Position;

      // default
      var clear = true;

      // highlights series nearest position with annotation
      foreach (LineSeries series in plotModel.Series)
      {
        // A tap within 10 pixels of a line counts as a hit. More than one series can be hit, and
        // each hit adds its own label and marker.
        var result = series.HitTest(new HitTestArguments(position, Tolerance));
        if (result != null)
        {
          if (result.Item is DataPoint point)
          {
            // Earlier highlights are removed only by a tap that hits nothing, so highlights pile
            // up across taps that do hit.
            clear = false;

            // and highlight nearest position
            plotModel.Annotations.Add(CreateTwoLineTextAnnotation(series.YAxisKey, series.Title, series.Color, point));
            plotModel.Annotations.Add(CreatePointAnnotation(series.YAxisKey, point));
          }
        }
      }

      if (clear)
      {
        // cleaup annotations if no series hit test                
        ClearAnnotations();
      }

      e.Handled = true;
      plotModel.InvalidatePlot(false);
    }

    private Annotation CreateTwoLineTextAnnotation(string annotationKey, string name, OxyColor color, DataPoint position)
    {
      var time = TimeSpanAxis.ToTimeSpan(position.X).StripMiliseconds();
      var value = Math.Round(position.Y, displayPrecision);
      var lineToShow = new TwoLineTextAnnotation
      {
        YAxisKey = annotationKey,
        Text = $"Time {time:g}",
        SecondText = $"{name} {value}",
        SecondTextColor = color,
        FontSize = Tolerance,
        TextPosition = position,
        // move by 20 pixels up
        Offset = new ScreenVector(0, -Tolerance * 2),
        Background = OxyColors.White,
        Stroke = OxyColors.Gray,
        StrokeThickness = 0.5
      };
      return lineToShow;
    }

    private Annotation CreatePointAnnotation(string annotationKey, DataPoint point)
    {
      var pointToHighlight = new PointAnnotation
      {
        YAxisKey = annotationKey,
        X = point.X,
        Y = point.Y,
        Fill = OxyColors.White,
        Stroke = OxyColors.Gray,
        StrokeThickness = 0.5
      };
      return pointToHighlight;
    }

    private void ClearAnnotations()
    {
      // remove highlights
      // ---
      // select the ones that are not a zeroline
      IEnumerable<Annotation> removed = plotModel.Annotations
        .Where(a => a is not LineAnnotation)
        .ToArray();
      foreach (Annotation item in removed)
      {
        plotModel.Annotations.Remove(item);
      }
    }
  }
}
