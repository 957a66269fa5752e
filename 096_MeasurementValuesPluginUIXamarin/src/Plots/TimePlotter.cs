using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Controls.Xamarin.Formatters;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace MeasurementValuesPlugin.UI.Xamarin.Plots
{
    /// <summary> Time plotter to plot time series.</summary>
    internal class TimePlotter : PlotModel
    {
        // Key of the horizontal axis.
        private const string TimeAxisKey = "X";
        // Minimum of the horizontal axis
        private const int TimeAxisMin = 0;
        // Maximum of the horizontal axis
        private const int TimeAxisMax = 60;
        // Initial minor step of the horizontal axis
        private const int TimeAxisMinorStep = 1;
        // Initial major step of the horizontal axis
        private const int TimeAxisMajorStep = 10;

        /// <summary>
        /// Creates an new instance of <see cref="TimePlotter"/>.
        /// </summary>
        /// <param name="displayPrecision"> The number of digits after the decimal point of measurement values.</param>
        public TimePlotter(int displayPrecision)
        {
            // Time axis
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
                StringFormat = ChartFormatter.TimeFormat(new TimeSpan(0))
            });

            // Chart
            PlotAreaBorderColor = OxyColors.Transparent;
            PlotAreaBorderThickness = new OxyThickness(0);
            IsLegendVisible = false;

            // Time plotter
            Offset = DateTimeOffset.Now;
            Plottables = new List<IPlottable>();

            // Zoom and pan.
            new GestureHandler(this, displayPrecision);
        }

        /// <summary>
        /// Gets the time offset for time axis.
        /// </summary>
        public DateTimeOffset Offset { get; private set; }

        /// <summary>
        /// Gets the list of plottables, which holds all trends.
        /// </summary>
        public IList<IPlottable> Plottables { get; private set; }

        /// <summary>
        /// Activates the axis with the given id to make the vertical axis visible.
        /// </summary>
        /// <param name="id"> The id to identify the axis.</param>
        public void ActivateAxis(string id)
        {
            var plottable = Plottables.FirstOrDefault(p => p.Id == id);
            if (plottable != null)
            {
                // The new axis takes the side not used by the first visible left or right axis
                // found, so two visible axes sit on opposite sides.
                plottable.Axis.Position = SelectVisibileAxisPosition();
                plottable.Axis.IsAxisVisible = true;
                InvalidatePlot(false);
            }
        }

        /// <summary>
        /// Deactivates the axis with the given id to make the vertical axis invisible.
        /// </summary>
        /// <param name="id"> The id to identify the axis.</param>
        public void DeactivateAxis(string id)
        {
            var plottable = Plottables.FirstOrDefault(p => p.Id == id);
            if (plottable != null)
            {
                // The position is kept; the next activation chooses the side again.
                plottable.Axis.IsAxisVisible = false;
                InvalidatePlot(false);
            }
        }

        /// <summary>
        /// Adds the plottable to the plot model.
        /// </summary>
        /// <param name="plottable"> The plottable to add.</param>
        public void Add(IPlottable plottable)
        {
            // Series, axis and zero line are added together and removed together in Remove; their
            // YAxisKey ties them to the trend's axis.
            Series.Add(plottable.Series);
            Axes.Add(plottable.Axis);
            Annotations.Add(plottable.ZeroLine);

            Plottables.Add(plottable);

            InvalidatePlot(false);
        }

        /// <summary>
        /// Removes the plottable with the given id from the plot model.
        /// </summary>
        /// <param name="id"> The id of the plottable to be removed.</param>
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

        /// <summary>
        /// Updates the trend.
        /// </summary>
        /// <param name="id"> The id of the plottable to update.</param>
        /// <param name="timestamp"> The time stamp of the measurement value.</param>
        /// <param name="value"> The measurement value.</param>
        public void Update(string id, DateTimeOffset timestamp, double value)
        {
            var plottable = Plottables.FirstOrDefault(p => p.Id == id);
            if (plottable != null)
            {
                // A timestamp before the offset restarts the time base: the offset moves to it and
                // the points of all trends are cleared.
                if (DateTimeOffset.Compare(Offset, timestamp) > 0)
                {
                    Offset = timestamp;
                    // Clearing here keeps the points of every trend measured from the same offset.
                    foreach (var p in Plottables)
                    {
                        p.Reset();
                    }
                }

                plottable.Update(timestamp, Offset, value);
                // true makes OxyPlot recalculate data bounds, which the Updating handler reads for
                // axis ranges.
                InvalidatePlot(true);
            }
        }

        /// <summary>
        /// Selects an the plottable axis position which is currently not visible.
        /// </summary>
        /// <returns> The plottable axis which is currently not visible.</returns>
        private AxisPosition SelectVisibileAxisPosition()
        {
            // Returns first axis position of an non visible axis.
            foreach (var axis in Axes)
            {
                // The time axis sits at the bottom, so only visible vertical axes at left or right
                // decide the side.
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
            // Defaults to left axis position.
            return AxisPosition.Left;
        }

        /// <summary>
        /// Handles zoom and pan.
        /// Zoom works for both axis at the same time.
        /// Pan works for the time axis and the last activated axis.
        /// </summary>
        private class GestureHandler
        {
            // Number of major steps in the x axis
            private const int MajorStepsX = 6;

            // Number of major steps in the y axis
            private const int MajorStepsY = 10;

            // Tolerance for hit test
            private const double Tolerance = 10;

            // The default major step
            private readonly double defaultMajorStep;

            // The default minimum axis distance
            private readonly double defaultAxisDistance;

            // The minimum scale for zooming into the x axis
            private const double MinScaleX = 0.01d;

            // The maximum scale for zooming into the x axis
            private const double MaxScaleX = 100d;

            // The minimum scale for zooming into the y axis
            private const double MinScaleY = 0.01d;

            // The maximum scale for zooming into the y axis
            private const double MaxScaleY = 100d;

            // Total scale x
            private double totalScaleX = 1;

            // Total Scale y
            private double totalScaleY = 1;

            // The plot model
            private readonly PlotModel plotModel;

            // The number of digits after the decimal point of measurement values
            private readonly int displayPrecision;

            /// <summary>
            /// Creates an new instance of <see cref="GestureHandler"/> for the plot model with <paramref name="plotModel"/>.
            /// </summary>
            /// <param name="plotModel"> The plot model to add zoom and pan gesture for.</param>
            /// <param name="displayPrecision"> The number of digits after the decimal point of measurement values.</param>
            public GestureHandler(PlotModel plotModel, int displayPrecision)
            {
                this.plotModel = plotModel ?? throw new ArgumentNullException(nameof(plotModel));
                this.displayPrecision = displayPrecision;
                
                // Calculates the default major step and axes distance in accordance to the display precision.
                this.defaultMajorStep = 1 / Math.Pow(Tolerance, displayPrecision);
                this.defaultAxisDistance = this.defaultMajorStep * Tolerance;

                // Updates.
                plotModel.Updating += OnUpdating;

                // Zoom and pan processing.
                plotModel.TouchDelta += OnTouchDelta;

                // Selection processing
                plotModel.TouchCompleted += OnTouchCompleted;
            }

            /// <summary>
            /// Adjusts the axes minimum and maximums and steps respectively.
            /// </summary>
            /// <param name="sender"> The event sender.</param>
            /// <param name="e">The event agrguments.</param>
            private void OnUpdating(object sender, EventArgs e)
            {
                // Gets the minimum and maximum of x axi bounds
                double minx = double.MaxValue, maxx = double.MinValue;
                // The cast assumes every series is a LineSeries; any other series type throws
                // here.
                foreach (LineSeries s in plotModel.Series)
                {
                    // A series with a single point or equal bounds leaves the time range
                    // untouched.
                    if (!double.IsNaN(s.MinX) && !double.IsNaN(s.MaxX) && s.MinX != s.MaxX)
                    {
                        minx = Math.Min(minx, s.MinX);
                        maxx = Math.Max(maxx, s.MaxX);
                    }

                    // A flat series keeps its axis range, since no adjustment runs for it.
                    if (!double.IsNaN(s.MinY) && !double.IsNaN(s.MaxY) && s.MinY != s.MaxY)
                    {
                        AdjustYAxis(s.YAxisKey, s.MinY, s.MaxY);
                    }
                };
                
                // Recognizes if the minmum and maximum of the time axis has been recalculated.
                if (maxx - minx > 0)
                {
                    AdjustTimeAxis(TimeAxisKey, minx, maxx);
                }
            }

            /// <summary>
            /// Adjusts the axis with the <paramref name="axisKey"/> minimum and maximums and steps for min and max respectively.
            /// </summary>
            /// <param name="axisKey"> The key of the axis to adjust.</param>
            /// <param name="min"> The max of the axis to adjust.</param>
            /// <param name="max"> The min of the axis to adjust.</param>
            private void AdjustYAxis(string axisKey, double min, double max)
            {
                var displayedMin = Math.Round(min, this.displayPrecision);
                var displayedMax = Math.Round(max, this.displayPrecision);

                // Enforces the minimum axis distance for equal displayed values.
                if (displayedMax - displayedMin < this.defaultAxisDistance)
                {
                    displayedMin -= this.defaultAxisDistance / 2;
                    displayedMax += this.defaultAxisDistance / 2;
                }

                // Receives the axis in accordance to the given axis key.
                var axis = plotModel.GetAxisOrDefault(axisKey, plotModel.DefaultYAxis);
                axis.Minimum = displayedMin;
                axis.Maximum = displayedMax;

                // Recalculates the axis major step in accordance to the axis zoom and pan transformations.
                if (Double.IsNaN(axis.ViewMinimum) || Double.IsNaN(axis.ViewMaximum))
                {
                    var candidate = Math.Round((axis.Maximum-axis.Minimum)/Tolerance, displayPrecision);
                    axis.MajorStep = candidate < this.defaultMajorStep ? this.defaultMajorStep :  candidate;
                }
                else
                {
                    var candidate  = Math.Round((axis.ViewMaximum-axis.ViewMinimum)/Tolerance, displayPrecision);
                    axis.MajorStep = candidate < this.defaultMajorStep? this.defaultMajorStep :  candidate;
                }
            }
        
            /// <summary>
            /// Adjusts the axis with the <paramref name="axisKey"/> minimum and maximums and steps for min and max respectively.
            /// </summary>
            /// <param name="axisKey"> The key of the time axis to adjust.</param>
            /// <param name="min"> The max of the time axis to adjust.</param>
            /// <param name="max"> The min of the time axis to adjust.</param>
            private void AdjustTimeAxis(string axisKey, double min, double max)
            {
                // Receives the time axis in accordance to the given axis key.
                var axis = plotModel.GetAxisOrDefault(axisKey, plotModel.DefaultXAxis);

                // Keeps the time intervall to the recent 60 s
                if (max - TimeAxisMax > 0)
                {
                    axis.Minimum = max - TimeAxisMax;
                    axis.Maximum = max;
                }

                // Recalculates the time axis major and string format in accordance to the axis zoom and pan transformations.
                if (double.IsNaN(axis.ViewMinimum) | double.IsNaN(axis.ViewMaximum))
                {
                    // Six major steps across the range, e.g. 60 s gives a 10 s step.
                    axis.MajorStep = Math.Max(Math.Round((axis.ActualMaximum - axis.ActualMinimum) / MajorStepsX, displayPrecision), this.defaultMajorStep);
                    axis.StringFormat = ChartFormatter.TimeFormat(TimeSpanAxis.ToTimeSpan((max - min)));
                }
                else
                {
                    axis.MajorStep = Math.Max(Math.Round((axis.ViewMaximum - axis.ViewMinimum) / MajorStepsX, displayPrecision), this.defaultMajorStep);
                    axis.StringFormat = ChartFormatter.TimeFormat(TimeSpanAxis.ToTimeSpan(axis.ViewMaximum - axis.ViewMinimum));
                }
            }

            /// <summary>
            /// Adds zoom and pan behavior to the plot model.
            /// Zoom into one axis in accordance to the zoom gestures direction.
            /// Pan along one axis in accordance to the paning gestures direction.
            /// Snapt back zooming and panning beyond defined limits. 
            /// </summary>
            /// <param name="sender"> The event sender.</param>
            /// <param name="e">The event agrguments.</param>
            private void OnTouchDelta(object sender, OxyTouchEventArgs e)
            {
                // Gets the agrguments for zoom and pan.
                var deltaX = e.DeltaTranslation.X;
                var deltaY = e.DeltaTranslation.Y;
                var centerX = e.Position.X;
                var centerY = e.Position.Y;

                //Gets the zoom scale.
                var scaleX = e.DeltaScale.X;
                var scaleY = e.DeltaScale.Y;

                HandleZoom(deltaX, deltaY, centerX, centerY, scaleX, scaleY);
                // Pan only runs when the gesture carries no scaling, so pinch and pan do not act
                // at once.
                if (scaleX == 1 && scaleY == 1)
                {
                    HandlePan(deltaX, deltaY);
                }
                e.Handled = true;
                this.plotModel.InvalidatePlot(false);
            }

            /// <summary>
            /// Zooms into the axis with the <paramref name="axisKey"/> by using the zoom factor <paramref name="scale"/> centered at the 
            /// position <paremref name="center"/> in x or y direction in accordance to the direction <paramref name="direction"/>.
            /// </summary>
            /// <param name="deltaX"> The delta in x direction of the gesture.</param>
            /// <param name="deltaY"> The delta in y direction of the gesture.</param>
            /// <param name="centerX"> The center in x direction of the gesture.</param>
            /// <param name="centerY"> The center in y direction of the gesture.</param>
            /// <param name="scaleX"> The scale in x direction of the gesture.</param>
            /// <param name="scaleY"> The scale in y direction of the gesture.</param>
            private void HandleZoom(double deltaX, double deltaY, double centerX, double centerY, double scaleX, double scaleY)
            {
                // Sets zoom direction.
                if (Math.Abs(deltaX) < Math.Abs(deltaY))
                {
                    scaleX = 1;
                }
                else if (Math.Abs(deltaX) > Math.Abs(deltaY))
                {
                    scaleY = 1;
                }

                // Calculates the new total scale values.
                totalScaleX *= scaleX;
                totalScaleY *= scaleY;

                // Tests scale limits.
                var resetX = totalScaleX < MinScaleX || totalScaleX > MaxScaleX;
                var resetY = totalScaleY < MinScaleY || totalScaleY > MaxScaleY;
                
                // Resets scale limits to default.
                if (resetX | resetY) 
                {
                    foreach(var axis in this.plotModel.Axes)
                    {
                        // Resets all axes in vertical direction (old backround calculation kept).
                        if (axis.IsVertical() & resetY)
                        {
                            axis.Reset();
                        }
                        else if (resetX) // Resets all axis in horizontal direction even the temporary changed ones (old background calculation kept).
                        {
                            axis.Reset();
                        }
                    }

                    // Adjustes the time scale after reset.
                    totalScaleX = resetX ? 1 : totalScaleX;
                    totalScaleY = resetY ? 1 : totalScaleY;
                }

                // Zooms with the axis inverted transformation using the zoom factors depending on the gestures direction.
                foreach (var axis in this.plotModel.Axes)
                {
                    if (axis.IsVertical())
                    {
                        // The centre is converted from screen to data units of each axis before
                        // zooming around it.
                        var centerYTransformed = axis.InverseTransform(centerY);
                        axis.ZoomAt(scaleY, centerYTransformed);
                    }
                    else
                    {
                        var centerXTransformed = axis.InverseTransform(centerX);
                        axis.ZoomAt(scaleX, centerXTransformed);
                    }
                }
            }

            /// <summary>
            /// Pans into the axis with the <paramref name="axisKey"/> by using the translation <paramref name="delta"/> in x or y direction
            /// in accordance to the direction <paramref name="direction"/>.
            /// </summary>
            /// <param name="deltaX"> The delta in x direction of the gesture.</param>
            /// <param name="deltaY"> The delta in y direction of the gesture.</param>
            private void HandlePan(double deltaX, double deltaY)
            {
                // Pans with the axis absolute transformation using the delta values depending on the gestures direction.
                foreach (var axis in this.plotModel.Axes)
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
            /// highlight the point over which the user has relaesed his finger by displaying an two line text annotation
            /// left above the point and by drawing an circle around it.
            /// Remove the  annotations if no point is currently selected.
            /// </summary>
            /// <param name="sender"> The event sender.</param>
            /// <param name="e">The event agrguments.</param>
            private void OnTouchCompleted(object sender, OxyTouchEventArgs e)
            {
                var position = e.Position;
                var clearSelection = true;

                // Every series hit adds its own label and marker, so overlapping trends can each
                // add a pair.
                foreach (LineSeries s in this.plotModel.Series)
                {
                    var hit = ((LineSeries)s).HitTest(new HitTestArguments(position, Tolerance));
                    if (hit != null)
                    {
                        switch (hit.Item)
                        {
                            case DataPoint point:
                                // A hit that is not a DataPoint leaves the selection to be
                                // cleared.
                                clearSelection = false;
                                this.plotModel.Annotations.Add(CreateTwoLineTextAnnotation(s.YAxisKey, s.Title, ((LineSeries)s).Color, point));
                                this.plotModel.Annotations.Add(CreatePointAnnotation(s.YAxisKey, point));
                                break;
                        }
                    }
                }
                
                if (clearSelection)
                {
                    ClearAnnotations();
                }
                
                e.Handled = true;
                this.plotModel.InvalidatePlot(false);
            }

            /// <summary>
            /// Creates a new two line text annotation.
            /// </summary>
            /// <param name="annotationKey"> The key of the Y axis the annotation will be associated with.</param>
            /// <param name="name"> The name of the plotter (trend).</param>
            /// <param name="color"> The color of the plotter (trend).</param>
            /// <param name="position"> The position of the annotation.</param>
            /// <returns> The annotation.</returns>
            private Annotation CreateTwoLineTextAnnotation(string annotationKey, string name, OxyColor color, DataPoint position)
            {
                // X holds seconds since the plotter's offset, so the label shows elapsed time, not
                // wall-clock time.
                var time = TimeSpanAxis.ToTimeSpan(position.X).StripMiliseconds();
                var value = Math.Round(position.Y, this.displayPrecision);
                return new TwoLineTextAnnotation
                {
                    YAxisKey = annotationKey,
                    Text = $"Time {time:g}",
                    SecondText = $"{name} {value}",
                    SecondTextColor = color,
                    FontSize = Tolerance,
                    TextPosition = position,
                    Offset = new ScreenVector(0, -20),
                    Background = OxyColors.White,
                    Stroke = OxyColors.Gray,
                    StrokeThickness = 0.5
                };
            }

            /// <summary>
            /// Creates a new point annotation.
            /// </summary>
            /// <param name="annotationKey"> The key of the Y axis the annotation will be associated with.</param>
            /// <param name="point"> The point to annotate.</param>
            /// <returns> The annotation.</returns>
            private Annotation CreatePointAnnotation(string annotationKey, DataPoint point)
            {
                return new PointAnnotation
                {
                    YAxisKey = annotationKey,
                    X = point.X,
                    Y = point.Y,
                    Fill = OxyColors.White,
                    Stroke = OxyColors.Gray,
                    StrokeThickness = 0.5
                };
            }

            /// <summary>
            /// Removes all annotations.
            /// </summary>
            private void ClearAnnotations()
            {
                // Zero lines are LineAnnotations and stay; only selection labels and markers are
                // removed. Earlier selections remain until a tap hits nothing.
                foreach(var annotation in this.plotModel.Annotations.Where(a => !(a is LineAnnotation)).ToArray())
                {
                    this.plotModel.Annotations.Remove(annotation);
                }
            }
        }
    }
}
