/*
 * Shows a tap tooltip on an OxyPlot chart. Each visible series whose Tag is a SeriesInfo is
 * hit-tested at the tap point. The hit points and a text block listing each series' title, X and Y
 * reading and extra lines go into one MultiLineTextAnnotation, followed by any chart-wide extra
 * lines. At most one such annotation is on the chart at a time; the field holding it doubles as
 * the visibility flag.
 */
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Series;
using OxyPlot.Axes;
using HMI.Runtime.DeviceModel.Utils;

namespace HMI.Controls.Mobile.Components.ChartData
{
    class Tracker
    {
        private readonly ChartModel chartModel;
        private readonly int displayPrecision;

        /// <summary>
        /// Null while hidden; otherwise the annotation currently added to chartModel.Annotations.
        /// </summary>
        private Annotation trackerAnnotation;
        /// <summary>
        /// Chart-wide lines appended after all series readings; may be null.
        /// </summary>
        private IEnumerable<string> additionalInformation;

        public Tracker(ChartModel chartModel, int displayPrecision)
        {
            this.chartModel = chartModel;
            this.displayPrecision = displayPrecision;
        }

        public bool IsVisible => trackerAnnotation != null;

        /// <summary>
        /// Always removes the previous tracker first, so a tap that hits no series leaves the
        /// tracker hidden rather than unchanged.
        /// </summary>
        public void ToggleTracker(TrackerInfo trackerInfo)
        {
            TryHide();

            var annotation = CreateTrackerAnnotation(trackerInfo);
            if (annotation != null)
            {
                trackerAnnotation = annotation;
                chartModel.Annotations.Add(trackerAnnotation);
            }
        }

        public void TryHide()
        {
            if (trackerAnnotation != null)
            {
                chartModel.Annotations.Remove(trackerAnnotation);
                trackerAnnotation = null;
            }
        }

        public void SetAdditionalInformation(IEnumerable<string> additionalInformation)
        {
            this.additionalInformation = additionalInformation;
        }

        private Annotation CreateTrackerAnnotation(TrackerInfo trackerInfo)
        {
            var dataPointList = new List<DataPoint>();
            var textLines = new List<TextLine>();

            // Hidden series and series without a SeriesInfo tag are skipped; a series contributes
            // only when its hit test returns a DataPoint within the tolerance.
            var chartSeries = chartModel.Series.Where(s => s.IsVisible);
            foreach (var series in chartSeries)
            {
                var seriesInfo = series?.Tag as SeriesInfo;
                if (seriesInfo != null)
                {
                    var hitTestArguments = new HitTestArguments(trackerInfo.ScreenPoint, trackerInfo.Tolerance);
                    var hitTestResult = series.HitTest(hitTestArguments);
                    if (hitTestResult?.Item is DataPoint seriesPoint)
                    {
                        dataPointList.Add(seriesPoint);

                        var seriesReadings = CreateTextLines(seriesInfo, seriesPoint);
                        textLines.AddRange(seriesReadings);
                    }
                }
            }

            // Returning null signals that nothing was hit, and ToggleTracker then adds nothing.
            if (dataPointList.Count == 0 || textLines.Count == 0)
            {
                return null;
            }

            if (additionalInformation != null && additionalInformation.Any())
            {
                // An empty line separates the series readings from the chart-wide information.
                textLines.Add(new TextLine { Text = "" });
                var addInfoLines = CreateTextLines(additionalInformation);
                textLines.AddRange(addInfoLines);
            }

            var annotation = new MultiLineTextAnnotation
            {
                DataPoints = dataPointList,
                TextLines = textLines,
                TextColor = trackerInfo.TextOxyColor,
                BackgroundColor = trackerInfo.BackgroundOxyColor,
                MarkerColor = trackerInfo.MarkerOxyColor
            };
            return annotation;
        }

        /// <summary>
        /// Yields a bold 13-point header with the series title, then X and Y lines rounded via
        /// DisplayConversions to displayPrecision, then the series' own extra lines.
        /// </summary>
        private IEnumerable<TextLine> CreateTextLines(SeriesInfo seriesInfo, DataPoint seriesPoint)
        {
            yield return new TextLine
            {
                Text = seriesInfo.Title,
                Bold = true,
                IsHeader = true,
                FontSize = 13
            };

            yield return new TextLine
            {
                Text = $"{seriesInfo.TitleXAxis}: {DisplayConversions.ToString(seriesPoint.X, displayPrecision)} {seriesInfo.UnitXAxis}"
            };

            yield return new TextLine
            {
                Text = $"{seriesInfo.TitleYAxis}: {DisplayConversions.ToString(seriesPoint.Y, displayPrecision)} {seriesInfo.UnitYAxis}"
            };

            foreach (var itString in seriesInfo.AdditionalInformation)
            {
                yield return new TextLine
                {
                    Text = itString
                };
            }
        }

        private IEnumerable<TextLine> CreateTextLines(IEnumerable<string> additionalInformation)
        {
            return additionalInformation.Select(ai => new TextLine { Text = ai }).ToList();
        }
    }
}
