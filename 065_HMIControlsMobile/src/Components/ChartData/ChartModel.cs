/*
 * Wraps an OxyPlot plot model for a mobile chart: series, annotations and a tracker are added or
 * removed by string id, and the id is matched against the SeriesInfo or AnnotationInfo stored in
 * each element's Tag. The two linear axes are built once in the constructor. Each new series
 * widens their absolute pan limits to fit its data. Visual changes go through SafeInvalidatePlot,
 * so the redraw always runs on the MAUI main thread even when callers are on a background thread.
 */
using HMI.Core.ChartData;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.DeviceModel.Services;
using HMI.Controls.Mobile.Components.ChartData;
using Microsoft.Maui.ApplicationModel;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Linq;
using Axis = OxyPlot.Axes.Axis;

namespace HMI.Controls.Mobile.Components.ChartData
{
    public class ChartModel : PlotModel
    {
        // extra whitespace left and right of first and last data point.
        private const double ExtraPanXPercent = 0.1;
        /// <summary>
        /// Only the top of the Y range gets this padding; the bottom stays at the lowest data
        /// value.
        /// </summary>
        private const double ExtraPanYPercent = 0.5;

        /// <summary>
        /// Keys tie every LineSeries created here to these two axes.
        /// </summary>
        private const string XAxisKey = "x";
        private const string YAxisKey = "y";

        /// <summary>
        /// Decimal count from app settings, shared by the tracker and the TopMiddle marker text.
        /// </summary>
        readonly int displayPrecision;
        readonly Tracker tracker;

        readonly Axis xAxis;
        readonly Axis yAxis;

        public ChartModel(IAppSettingsService appSettings)
        {
            if (appSettings == null)
            {
                throw new ArgumentNullException(nameof(appSettings));
            }

            // Read once, so a later settings change does not affect this model.
            displayPrecision = appSettings.FloatingPointDecimals;

            // The tracker keeps a reference to this model and is driven only through
            // ToggleTracker, SetTrackerAdditionalInformation and the hide calls below.
            tracker = new Tracker(this, displayPrecision);

            xAxis = CreateXAxis();
            yAxis = CreateYAxis();
            Axes.Add(xAxis);
            Axes.Add(yAxis);
        }

        #region API

        /// <summary>
        /// The series is built, and the axis limits are widened, before it joins the collection;
        /// nothing is redrawn here, so the caller must invalidate.
        /// </summary>
        public void AddSeries(SeriesInfo seriesInfo)
        {
            Series.Add(CreateSeries(seriesInfo));
        }

        /// <summary>
        /// Only the first series whose SeriesInfo Id matches is removed. Axis limits set by
        /// CreateSeries are not narrowed again.
        /// </summary>
        public void RemoveSeries(string seriesId)
        {
            Series? series = Series.FirstOrDefault(s => s.Tag is SeriesInfo si && si.Id == seriesId);

            if (series != null)
            {
                Series.Remove(series);
            }
        }

        /// <summary>
        /// An unknown id does nothing, not even a redraw. A match is shown again, any visible
        /// tracker is hidden, and the plot is redrawn without updating data.
        /// </summary>
        public void ActivateSeries(string seriesId)
        {
            Series? series = Series.FirstOrDefault(s => s.Tag is SeriesInfo si && si.Id == seriesId);

            if (series != null)
            {
                series.IsVisible = true;

                tracker.TryHide();
                SafeInvalidatePlot(false);
            }
        }

        public void DeactivateSeries(string seriesId)
        {
            Series? series = Series.FirstOrDefault(s => s.Tag is SeriesInfo si && si.Id == seriesId);

            if (series != null)
            {
                series.IsVisible = false;

                tracker.TryHide();
                SafeInvalidatePlot(false);
            }
        }

        /// <summary>
        /// With End set, a filled band from Start to End is drawn on the chosen axis. Otherwise a
        /// dashed line is drawn at Start, plus an optional triangle marker. zoomInfo is used only
        /// to place and size that marker, and only at the moment it is added.
        /// </summary>
        public void AddAnnotation(AnnotationInfo annotationInfo, ZoomInfo zoomInfo)
        {
            if (annotationInfo.End.HasValue)
            {
                Annotations.Add(CreateRectangleAnnotation(annotationInfo));
            }
            else
            {
                Annotations.Add(CreateLineAnnotation(annotationInfo));

                if (annotationInfo.Marker != AnnotationMarker.None)
                {
                    Annotations.Add(CreateMarkerAnnotation(annotationInfo, zoomInfo));
                }
            }
        }

        /// <summary>
        /// A line and its marker share the same AnnotationInfo Tag, so both are removed together.
        /// The matches are copied to a list first so Annotations is not changed while the query
        /// still enumerates it.
        /// </summary>
        public void RemoveAnnotation(string annotationId)
        {
            List<Annotation> annotations = Annotations.Where(a => a.Tag is AnnotationInfo ai && ai.Id == annotationId).ToList();

            if (annotations.Count != 0)
            {
                annotations.ForEach(a =>
                {
                    _ = Annotations.Remove(a);
                });
            }
        }

        public void ToggleTracker(TrackerInfo? trackerInfo)
        {
            tracker.ToggleTracker(trackerInfo);
            SafeInvalidatePlot(false);
        }

        /// <summary>
        /// Does not redraw; the text shows the next time the tracker is rendered.
        /// </summary>
        public void SetTrackerAdditionalInformation(IEnumerable<string> additionalInformation)
        {
            tracker.SetAdditionalInformation(additionalInformation);
        }

        /// <summary>
        /// From a background thread, the redraw is posted and happens later, after this method has
        /// returned. With updateData false, the plot is redrawn without re-reading series data.
        /// </summary>
        public void SafeInvalidatePlot(bool updateData)
        {
            if (MainThread.IsMainThread)
            {
                InvalidatePlot(updateData);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => InvalidatePlot(updateData));
            }
        }

        /// <summary>
        /// Sets the visible range of both axes. OxyPlot keeps later panning and zooming within the
        /// absolute limits set in CreateSeries.
        /// </summary>
        public void Zoom(ZoomInfo zoom)
        {
            xAxis.Zoom(zoom.X0, zoom.X1);
            yAxis.Zoom(zoom.Y0, zoom.Y1);

            SafeInvalidatePlot(false);
        }

        #endregion

        #region Create OxyPlot Components

        private Axis CreateYAxis()
        {
            return new LinearAxis()
            {
                Key = YAxisKey,
                MajorGridlineColor = OxyColors.Gray,
                MajorGridlineStyle = LineStyle.Dot,
                MajorGridlineThickness = ExtraPanXPercent,
                Position = AxisPosition.Left,
                TextColor = OxyColors.Gray,
                IsPanEnabled = true,
                IsZoomEnabled = true
            };
        }

        private Axis CreateXAxis()
        {
            return new LinearAxis()
            {
                Key = XAxisKey,
                MajorGridlineColor = OxyColors.Gray,
                MajorGridlineStyle = LineStyle.Dot,
                MajorGridlineThickness = ExtraPanXPercent,
                Position = AxisPosition.Bottom,
                TextColor = OxyColors.Gray,
                IsPanEnabled = true,
                IsZoomEnabled = true
            };
        }

        /// <summary>
        /// Axis X means a position on the X axis, so the line is vertical at x = Start. Any other
        /// value gives a horizontal line at y = Start.
        /// </summary>
        private Annotation CreateLineAnnotation(AnnotationInfo annotationInfo)
        {
            if (annotationInfo.Axis == HMI.Core.ChartData.Axis.X)
            {
                return new LineAnnotation()
                {
                    Tag = annotationInfo,
                    Type = LineAnnotationType.Vertical,
                    LineStyle = LineStyle.Dash,
                    StrokeThickness = annotationInfo.StrokeThickness,
                    Color = annotationInfo.OxyColor,
                    X = annotationInfo.Start
                };
            }
            else
            {
                return new LineAnnotation()
                {
                    Tag = annotationInfo,
                    Type = LineAnnotationType.Horizontal,
                    LineStyle = LineStyle.Dash,
                    StrokeThickness = annotationInfo.StrokeThickness,
                    Color = annotationInfo.OxyColor,
                    Y = annotationInfo.Start
                };
            }
        }

        /// <summary>
        /// Builds a triangle in data coordinates whose size is 2.5% of the current zoom span. It is
        /// anchored on the annotation's X and on the bottom (Y0) or top (Y1) edge of that zoom. A
        /// Marker value other than the three handled here gives an empty polygon.
        /// </summary>
        private Annotation CreateMarkerAnnotation(AnnotationInfo annotationInfo, ZoomInfo zoomInfo)
        {
            var annotation = new PolygonAnnotation
            {
                Tag = annotationInfo,
                Layer = AnnotationLayer.AboveSeries,
                LineStyle = LineStyle.Solid,
                Fill = annotationInfo.MarkerOxyColor,
                TextColor = annotationInfo.MarkerOxyColor
            };

            // Example: a zoom of X 0..200 and Y 0..40 gives deltaX 5 and deltaY 1.
            double deltaX = (zoomInfo.X1 - zoomInfo.X0) * 0.025;
            double deltaY = (zoomInfo.Y1 - zoomInfo.Y0) * 0.025;

            // Right triangle standing on the bottom edge, extending left of the line.
            if (annotationInfo.Marker == AnnotationMarker.BottomLeft)
            {
                double centerX = annotationInfo.Start;
                double centerY = zoomInfo.Y0;

                annotation.Points.Add(new DataPoint(centerX - deltaX, centerY));
                annotation.Points.Add(new DataPoint(centerX, centerY + deltaY));
                annotation.Points.Add(new DataPoint(centerX, centerY));
            }
            else if (annotationInfo.Marker == AnnotationMarker.BottomRight)
            {
                double centerX = annotationInfo.Start;
                double centerY = zoomInfo.Y0;

                // Mirror image of BottomLeft: the triangle extends right of the line.
                annotation.Points.Add(new DataPoint(centerX + deltaX, centerY));
                annotation.Points.Add(new DataPoint(centerX, centerY));
                annotation.Points.Add(new DataPoint(centerX, centerY + deltaY));
            }
            else if (annotationInfo.Marker == AnnotationMarker.TopMiddle)
            {
                // Downward-pointing triangle hanging from the top edge. Its label sits just right
                // of it, at half the triangle's height.
                double centerX = annotationInfo.Start;
                double centerY = zoomInfo.Y1;

                annotation.Points.Add(new DataPoint(centerX - deltaX, centerY));
                annotation.Points.Add(new DataPoint(centerX, centerY - deltaY));
                annotation.Points.Add(new DataPoint(centerX + deltaX, centerY));

                annotation.Text = $"{annotationInfo.MarkerTitle}: {annotationInfo.GetFormattedValue(displayPrecision)}";
                annotation.TextPosition = new DataPoint(centerX + deltaX, centerY - deltaY / 2);
                annotation.TextHorizontalAlignment = OxyPlot.HorizontalAlignment.Left;
            }

            return annotation;
        }

        /// <summary>
        /// End.Value is safe here because AddAnnotation only calls this method when End has a
        /// value. The band is limited only on the chosen axis, so it spans the whole other axis.
        /// </summary>
        private Annotation CreateRectangleAnnotation(AnnotationInfo annotationInfo)
        {
            if (annotationInfo.Axis == HMI.Core.ChartData.Axis.X)
            {
                return new RectangleAnnotation()
                {
                    Tag = annotationInfo,
                    StrokeThickness = annotationInfo.StrokeThickness,
                    Fill = annotationInfo.OxyColor,
                    MinimumX = annotationInfo.Start,
                    MaximumX = annotationInfo.End.Value
                };
            }
            else
            {
                return new RectangleAnnotation()
                {
                    Tag = annotationInfo,
                    StrokeThickness = annotationInfo.StrokeThickness,
                    Fill = annotationInfo.OxyColor,
                    MinimumY = annotationInfo.Start,
                    MaximumY = annotationInfo.End.Value
                };
            }
        }

        /// <summary>
        /// Copies the points into a LineSeries while tracking their min and max. It then widens the
        /// shared axes' absolute limits and overwrites the axis titles and units with this series'
        /// values.
        /// </summary>
        private Series CreateSeries(SeriesInfo seriesInfo)
        {
            var series = new LineSeries
            {
                Tag = seriesInfo,
                Title = seriesInfo.Title,
                StrokeThickness = 2,
                Color = seriesInfo.OxyColor,
                XAxisKey = XAxisKey,
                YAxisKey = YAxisKey,
            };

            // Flags let the first point seed each extreme. With no points, all four stay 0.
            bool setMinX = false;
            bool setMinY = false;
            bool setMaxX = false;
            bool setMaxY = false;
            double minX = 0;
            double minY = 0;
            double maxX = 0;
            double maxY = 0;

            foreach (var point in seriesInfo.DataPoints)
            {
                minX = setMinX ? Math.Min(minX, point.X) : point.X;
                minY = setMinY ? Math.Min(minY, point.Y) : point.Y;
                maxX = setMaxX ? Math.Max(maxX, point.X) : point.X;
                maxY = setMaxY ? Math.Max(maxY, point.Y) : point.Y;
                setMinX = true;
                setMinY = true;
                setMaxX = true;
                setMaxY = true;

                series.Points.Add(new DataPoint(point.X, point.Y));
            }

            // Example: Y from 10 to 30 pads to 10..40 (0.5 × 20 above only). X from 0 to 100 pads
            // to -10..110 (0.1 × 100 on each side).
            double extraPanY = Math.Abs((maxY - minY) * ExtraPanYPercent);
            double extraPanX = Math.Abs((maxX - minX) * ExtraPanXPercent);
            double maxWithWhitespaceX = maxX + extraPanX;
            double minWithWhitespaceX = minX - extraPanX;
            double maxWithWhitespaceY = maxY + extraPanY;
            double minWithWhitespaceY = minY;

            // OxyPlot starts the absolute limits at double.MaxValue and double.MinValue. The
            // equality test lets the first series set the limits; later series can only widen
            // them.
            if (maxWithWhitespaceX > xAxis.AbsoluteMaximum || xAxis.AbsoluteMaximum == double.MaxValue)
            {
                xAxis.AbsoluteMaximum = maxWithWhitespaceX;
            }

            if (minWithWhitespaceX < xAxis.AbsoluteMinimum || xAxis.AbsoluteMinimum == double.MinValue)
            {
                xAxis.AbsoluteMinimum = minWithWhitespaceX;
            }

            xAxis.Title = seriesInfo.TitleXAxis;
            xAxis.Unit = seriesInfo.UnitXAxis;

            if (maxWithWhitespaceY > yAxis.AbsoluteMaximum || yAxis.AbsoluteMaximum == double.MaxValue)
            {
                yAxis.AbsoluteMaximum = maxWithWhitespaceY;
            }

            // An empty first series pins the limits at 0; later series can only push them outward.
            if (minWithWhitespaceY < yAxis.AbsoluteMinimum || yAxis.AbsoluteMinimum == double.MinValue)
            {
                yAxis.AbsoluteMinimum = minWithWhitespaceY;
            }

            yAxis.Title = seriesInfo.TitleYAxis;
            yAxis.Unit = seriesInfo.UnitYAxis;

            return series;
        }

        #endregion
    }
}
