/*
 * Builds and refreshes an OxyPlot chart of current output against measurement value from a service
 * configuration. UpdateChart puts the measurement range in order, asks the service for curve
 * points, then clears the shared PlotModel and refills its axes, scale annotations and series
 * before invalidating it. The axis, annotation and series builders are private helpers called only
 * from UpdateChart. The annotation and series builders are lazy iterators, so their work runs
 * while UpdateChart's loops enumerate them. Colors come from the application's resource dictionary
 * and labels from the text table.
 */
using CurrentOutputBasic.Service.Contract.GDC;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;
using CurrentOutputBasic.UI.Xamarin.Internationalization;
using CurrentOutputBasic.UI.Xamarin.Resources;
using HMI.Controls.Xamarin.Formatters;
using HMI.Controls.Xamarin.Utils;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LineAnnotation = OxyPlot.Annotations.LineAnnotation;
using LineAnnotationType = OxyPlot.Annotations.LineAnnotationType;
using LineStyle = OxyPlot.LineStyle;
using LineSeries = OxyPlot.Series.LineSeries;
using Series = OxyPlot.Series.Series;
using VerticalAlignment = OxyPlot.VerticalAlignment;

namespace CurrentOutputBasic.UI.Xamarin.ViewModels
{
    public class ChartViewModel : NotificationObject
    {
        private readonly CurrentOutputBasicUIXamarinTexts texts;
        private readonly ICurrentOutputBasicService service;

        /// <summary>
        /// Legend settings are applied once here; UpdateChart clears only axes, series and
        /// annotations, never these.
        /// </summary>
        public ChartViewModel(CurrentOutputBasicUIXamarinTexts texts, ICurrentOutputBasicService service)
        {
            this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
            this.service = service ?? throw new ArgumentNullException(nameof(service));

            this.ChartModel = new PlotModel();
            this.ChartModel.IsLegendVisible = true;
            this.ChartModel.LegendPlacement = OxyPlot.LegendPlacement.Outside;
            this.ChartModel.LegendPosition = OxyPlot.LegendPosition.BottomCenter;
        }

        /// <summary>
        /// One model instance lasts for the view model's lifetime, and UpdateChart changes it in
        /// place, so a view bound to this property keeps the same object.
        /// </summary>
        public OxyPlot.PlotModel ChartModel { get; }

        public void UpdateChart(ICurrentOutputBasicServiceContract configuration)
        {
            // The current range is copied as is, while the measurement range is reordered below so
            // that Measurement0Percent is never greater than Measurement100Percent.
            var chartParameters = new ChartInputParameters()
            {
                Current0Percent = configuration.CurrentRanges.RangeMin.Value,
                Current100Percent = configuration.CurrentRanges.RangeMax.Value,
            };

            // Example: RangeMin 100 and RangeMax 0 take the else branch, giving
            // Measurement0Percent 0 and Measurement100Percent 100; the reversed direction goes to
            // the service separately through IsScaleInversed. Equal bounds also take the else
            // branch and give both fields the same value.
            if (configuration.MeasurementRanges.RangeMax.Value > configuration.MeasurementRanges.RangeMin.Value)
            {
                chartParameters.Measurement100Percent = configuration.MeasurementRanges.RangeMax.Value;
                chartParameters.Measurement0Percent = configuration.MeasurementRanges.RangeMin.Value;
            }
            else
            {
                chartParameters.Measurement100Percent = configuration.MeasurementRanges.RangeMin.Value;
                chartParameters.Measurement0Percent = configuration.MeasurementRanges.RangeMax.Value;
            }

            var chart = this.service.GetChartData(chartParameters, configuration.IsScaleInversed());

            var measurementUnit = configuration.MeasurementRanges.RangeMin.Unit;
            // The error current is the Value string of the first visible ErrorCurrent argument, or
            // null when none is visible. The unit comes from the first argument with a non-empty
            // unit, which need not be the same argument.
            var errorCurrent = configuration.ErrorCurrent.FirstOrDefault(arg => arg.IsVisible)?.Value;
            var currentUnit = configuration.ErrorCurrent.FirstOrDefault(arg => !string.IsNullOrEmpty(arg.Unit))?.Unit;

            this.ChartModel.RenderingErrorMessage = this.texts.ChartRenderringError.Value;
            this.ChartModel.PlotAreaBorderColor = OxyColors.Transparent;
            // The text color is read again from the application's textColor resource on every
            // update and converted through its hex form into an OxyColor.
            this.ChartModel.TextColor = OxyColor.Parse(ResourceResolver.Color("textColor").ToHex());

            // clear old chart model
            this.ChartModel.Axes.Clear();
            this.ChartModel.Series.Clear();
            this.ChartModel.Annotations.Clear();

            // add new axis
            this.ChartModel.Axes.Add(CreateVerticalAxis(chartParameters, currentUnit));
            this.ChartModel.Axes.Add(CreateHorizontalAxis(chartParameters, measurementUnit));

            // add new annotations
            foreach (var annotation in CreateAnnotations(chartParameters))
            {
                this.ChartModel.Annotations.Add(annotation);
            }

            // add new series
            foreach (var series in CreateSeries(chart, errorCurrent))
            {
                this.ChartModel.Series.Add(series);
            }

            // invalidate chart
            this.ChartModel.InvalidatePlot(true);
        }

        /// <summary>
        /// Pads the current axis by a quarter of the current span on each side so the scale lines
        /// sit inside the plot. For 4 to 20, the span of 16 gives padding of 4 and an axis from 0
        /// to 24. Steps stay fixed at 2 and 1 whatever the span.
        /// </summary>
        private Axis CreateVerticalAxis(ChartInputParameters chartParameters, string currentUnit)
        {
            var axisMax = chartParameters.Current100Percent + ((chartParameters.Current100Percent - chartParameters.Current0Percent) * 0.25);
            var axisMin = chartParameters.Current0Percent - ((chartParameters.Current100Percent - chartParameters.Current0Percent) * 0.25);

            var axis = new LinearAxis
            {
                AxislineStyle = LineStyle.Solid,
                AxislineThickness = 1,
                TicklineColor = OxyColors.Gray,
                MajorGridlineColor = OxyColor.Parse(ResourceResolver.Color("chartGrayLine").ToHex()),
                MajorGridlineStyle = LineStyle.Dot,
                MajorGridlineThickness = 0.1,
                MajorStep = 2,
                MinorStep = 1,
                Maximum = axisMax,
                Minimum = axisMin,
                Unit = !string.IsNullOrEmpty(currentUnit) ? currentUnit : null,
                Position = AxisPosition.Left,
                TextColor = OxyColors.Gray,

                // disable panning & zooming of chart
                IsZoomEnabled = false,
                IsPanEnabled = false
            };

            return axis;
        }

        /// <summary>
        /// Uses the measurement range without padding, with major ticks at quarters and minor ticks
        /// at eighths of the span; 0 to 100 gives majors every 25 and minors every 12.5.
        /// StartPosition and EndPosition draw the axis over the middle 90% of its available length.
        /// </summary>
        private Axis CreateHorizontalAxis(ChartInputParameters chartParameters, string measurementUnit)
        {
            var axisMax = chartParameters.Measurement100Percent;
            var axisMin = chartParameters.Measurement0Percent;

            var major = (axisMax - axisMin) / 4;
            var minor = (axisMax - axisMin) / 8;

            var axis = new LinearAxis
            {
                AxislineStyle = LineStyle.Solid,
                AxislineThickness = 1,
                TicklineColor = OxyColors.Gray,
                MajorGridlineColor = OxyColor.Parse(ResourceResolver.Color("chartGrayLine").ToHex()),
                MajorGridlineStyle = LineStyle.Dot,
                MajorGridlineThickness = 0.1,
                MajorStep = major,
                MinorStep = minor,
                Maximum = axisMax,
                Minimum = axisMin,
                Unit = !string.IsNullOrEmpty(measurementUnit) ? measurementUnit : null,
                Position = AxisPosition.Bottom,
                StartPosition = 0.05,
                EndPosition = 0.95,
                TextColor = OxyColors.Gray,

                // disable panning & zooming of chart
                IsZoomEnabled = false,
                IsPanEnabled = false,

                // use custom label formatter
                LabelFormatter = ChartFormatter.LabelFormat
            };

            return axis;
        }

        /// <summary>
        /// Yields two horizontal lines at the 100% and 0% current values, labelled with the scale
        /// max and min texts. The max label is top-aligned and the min label bottom-aligned.
        /// </summary>
        private IEnumerable<Annotation> CreateAnnotations(ChartInputParameters chartParameters)
        {
            var scaleMaxLine = new LineAnnotation
            {
                LineStyle = LineStyle.Solid,
                StrokeThickness = 1,
                Type = LineAnnotationType.Horizontal,
                Color = OxyColor.Parse(ResourceResolver.Color("jaldetoGray").ToHex()),
                Y = chartParameters.Current100Percent,
                TextColor = OxyColor.Parse(ResourceResolver.Color("jaldetoGray").ToHex()),
                TextVerticalAlignment = OxyPlot.VerticalAlignment.Top,
                Text = this.texts.ScaleMax.Value
            };
            yield return scaleMaxLine;

            var scaleMinLine = new LineAnnotation
            {
                LineStyle = LineStyle.Solid,
                StrokeThickness = 1,
                Type = LineAnnotationType.Horizontal,
                Color = OxyColor.Parse(ResourceResolver.Color("jaldetoGray").ToHex()),
                Y = chartParameters.Current0Percent,
                TextColor = OxyColor.Parse(ResourceResolver.Color("jaldetoGray").ToHex()),
                TextVerticalAlignment = OxyPlot.VerticalAlignment.Bottom,
                Text = this.texts.ScaleMin.Value
            };
            yield return scaleMinLine;
        }

        /// <summary>
        /// Yields the curve built from ChartPoints and then, only when the error current text
        /// parses, a flat error-current line.
        /// </summary>
        private IEnumerable<Series> CreateSeries(IChartConfiguration chartConfiguration, string errorCurrent)
        {
            // create chart curve
            var lineSeries = new LineSeries()
            {
                LineStyle = LineStyle.Solid,
                StrokeThickness = 1.25,
                Color = OxyColor.Parse(ResourceResolver.Color("jaldetoBlau").ToHex()),
                TextColor = OxyColor.Parse(ResourceResolver.Color("jaldetoBlau").ToHex()),
                Title = this.texts.CurrentOutput.Value
            };

            // ForEach copies the chart points into the series in their list order, which is the
            // order OxyPlot connects them.
            chartConfiguration.ChartPoints.ForEach(point =>
            {
                lineSeries.Points.Add(new DataPoint(point.X, point.Y));
            });

            // add chart curve to series
            yield return lineSeries;

            // determine current maximum measurement
            var xMax = chartConfiguration.ChartPoints.Max(point => point.X);

            // create line for error current
            if (Double.TryParse(errorCurrent, NumberStyles.Float, CultureInfo.InvariantCulture.NumberFormat, out var errorCurrentValue))
            {
                // Reached only after a successful parse. Invariant culture with NumberStyles.Float
                // accepts "3.6" but rejects "3,6" and null, and in those cases this series is
                // skipped.
                var errorLineSeries = new LineSeries()
                {
                    LineStyle = LineStyle.Solid,
                    StrokeThickness = 1.25,
                    Color = OxyColor.Parse(ResourceResolver.Color("gasRedColor").ToHex()),
                    TextColor = OxyColor.Parse(ResourceResolver.Color("gasRedColor").ToHex()),
                    Title = this.texts.ErrorCurrent.Value,
                };

                // The error line runs from x 0 to the largest X among the chart points, at a
                // constant y equal to the parsed error current. Because this is an iterator, xMax
                // is computed only when the consumer asks for the item after the curve.
                errorLineSeries.Points.Add(new DataPoint(0.0, errorCurrentValue));
                errorLineSeries.Points.Add(new DataPoint(xMax, errorCurrentValue));

                // add error current to series if error current was successfully parsed
                yield return errorLineSeries;
            }
        }
    }
}
