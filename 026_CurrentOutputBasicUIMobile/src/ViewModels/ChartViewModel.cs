/*
 * Draws a current-output configuration as an OxyPlot chart, with current on the vertical axis
 * against the measured value on the horizontal axis. UpdateChart collects the range limits, asks
 * the service for the curve points, and then rebuilds the axes, two scale-limit lines and the data
 * series on the single PlotModel created in the constructor. Each call clears the model before
 * refilling it, so it can be repeated after every configuration change.
 */
namespace CurrentOutputBasic.UI.Mobile.ViewModels;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CurrentOutputBasic.Service.Contract;
using CurrentOutputBasic.Service.Contract.ServiceModel;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;
using CurrentOutputBasic.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Formatters;
using HMI.Controls.Mobile.Utils;
using OxyPlot;
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

public class ChartViewModel : NotificationObject
{
    private readonly CurrentOutputBasicUIMobileTexts texts;
    private readonly ICurrentOutputBasicService service;

    public ChartViewModel(CurrentOutputBasicUIMobileTexts texts, ICurrentOutputBasicService service)
    {
        this.texts = texts ?? throw new ArgumentNullException(nameof(texts));
        this.service = service ?? throw new ArgumentNullException(nameof(service));

        this.ChartModel = new PlotModel { IsLegendVisible = true };
    }

    public PlotModel ChartModel { get; }

    public void UpdateChart(ICurrentOutputBasicServiceContract configuration)
    {
        var chartInputParameters = new ChartInputParameters
        {
            Current0Percent = configuration.CurrentRanges.RangeMin.Value,
            Current100Percent = configuration.CurrentRanges.RangeMax.Value,
        };

        // The measurement limits are ordered so that Measurement0Percent holds the smaller value;
        // for example, RangeMin 100 and RangeMax 0 give 0% = 0 and 100% = 100. Equal limits take
        // the else branch and both ends get the same value. The direction of the scale travels
        // separately through IsScaleInversed.
        if (configuration.MeasurementRanges.RangeMax.Value > configuration.MeasurementRanges.RangeMin.Value)
        {
            chartInputParameters.Measurement100Percent = configuration.MeasurementRanges.RangeMax.Value;
            chartInputParameters.Measurement0Percent = configuration.MeasurementRanges.RangeMin.Value;
        }
        else
        {
            chartInputParameters.Measurement100Percent = configuration.MeasurementRanges.RangeMin.Value;
            chartInputParameters.Measurement0Percent = configuration.MeasurementRanges.RangeMax.Value;
        }

        // The service computes the curve points from the ordered limits and the inversion flag.
        var chartConfiguration = this.service.GetChartData(chartInputParameters, configuration.IsScaleInversed());

        var measurementUnit = configuration.MeasurementRanges.RangeMin.Unit;
        // The error current comes from the first visible ErrorCurrent argument and is null when
        // none is visible, which later suppresses the error line. The current unit comes
        // separately from the first argument that has a unit, whether visible or not.
        var errorCurrent = configuration.ErrorCurrent.FirstOrDefault(arg => arg.IsVisible)?.Value;
        var currentUnit = configuration.ErrorCurrent.FirstOrDefault(arg => !string.IsNullOrEmpty(arg.Unit))?.Unit;

        this.ChartModel.RenderingErrorMessage = this.texts.ChartRenderringError.Value;
        this.ChartModel.RenderingErrorColor = ColorResources.InvalidTextColor.ToOxy();

        this.ChartModel.PlotAreaBorderColor = OxyColors.Transparent;
        this.ChartModel.TextColor = ColorResources.TextColor.ToOxy();

        // Clearing all three collections first makes a repeated update replace elements instead of
        // stacking duplicates.
        this.ChartModel.Axes.Clear();
        this.ChartModel.Series.Clear();
        this.ChartModel.Annotations.Clear();

        this.ChartModel.Axes.Add(this.CreateVerticalAxis(chartInputParameters, currentUnit));
        this.ChartModel.Axes.Add(this.CreateHorizontalAxis(chartInputParameters, measurementUnit));

        foreach (var annotation in this.CreateAnnotations(chartInputParameters))
        {
            this.ChartModel.Annotations.Add(annotation);
        }

        foreach (var series in this.CreateSeries(chartConfiguration, errorCurrent))
        {
            this.ChartModel.Series.Add(series);
        }

        // refresh the chart with established settings
        this.ChartModel.InvalidatePlot(true);
    }

    private Axis CreateVerticalAxis(ChartInputParameters chartParameters, string currentUnit)
    {
        // Pads the current axis by a quarter of the span on each side, so the scale-limit lines
        // sit inside the plot. For example, limits 4 and 20 give a span of 16 and padding of 4, so
        // the axis runs from 0 to 24.
        var Max = chartParameters.Current100Percent + ((chartParameters.Current100Percent - chartParameters.Current0Percent) * 0.25);
        var Min = chartParameters.Current0Percent - ((chartParameters.Current100Percent - chartParameters.Current0Percent) * 0.25);
        // Ticks use a fixed major step of 2 and minor step of 1 in current units, whatever the
        // span.
        var IstepAxis = 2;
        var IminorstepAxis = 1;

        var verticalAxis = new LinearAxis
        {
            AxislineStyle = LineStyle.Solid,
            AxislineThickness = 1,
            TicklineColor = OxyColors.Gray,
            MajorGridlineColor = ColorResources.ChartGrayColor.ToOxy(),
            MajorGridlineStyle = LineStyle.Dot,
            MajorGridlineThickness = 0.1,
            MajorStep = IstepAxis,
            MinorStep = IminorstepAxis,
            Maximum = Max,
            Minimum = Min,
            Unit = string.IsNullOrEmpty(currentUnit) ? null : currentUnit,
            Position = AxisPosition.Left,
            TextColor = OxyColors.Gray,
            IsZoomEnabled = false,
            IsPanEnabled = false,
        };

        return verticalAxis;
    }

    private Axis CreateHorizontalAxis(ChartInputParameters chartParameters, string measurementUnit)
    {
        var measurementMax = chartParameters.Measurement100Percent;
        var measurementMin = chartParameters.Measurement0Percent;

        // Splits the measurement span into 4 major and 8 minor intervals; for example, 0 to 100
        // gives a major step of 25 and a minor step of 12.5. The axis below also leaves 5% of the
        // width free at each end.
        var diff = measurementMax - measurementMin;
        var ImaxStepAxis = diff / 4;
        var IminStepAxis = diff / 8;

        var horizontalAxis = new LinearAxis
        {
            AxislineStyle = LineStyle.Solid,
            AxislineThickness = 1,
            TicklineColor = OxyColors.Gray,
            MajorGridlineColor = ColorResources.ChartGrayColor.ToOxy(),
            MajorGridlineStyle = LineStyle.Dot,
            MajorGridlineThickness = 0.1,
            MajorStep = ImaxStepAxis,
            MinorStep = IminStepAxis,
            Maximum = measurementMax,
            Minimum = measurementMin,
            Unit = string.IsNullOrEmpty(measurementUnit) ? null : measurementUnit,
            Position = AxisPosition.Bottom,
            StartPosition = 0.05,
            EndPosition = 0.95,
            TextColor = OxyColors.Gray,
            IsZoomEnabled = false,
            IsPanEnabled = false,
            LabelFormatter = ChartFormatter.LabelFormat,
        };

        return horizontalAxis;
    }

    /// <summary>
    /// Lazily yields two horizontal lines at the 100% and 0% current values, labelled with the
    /// localized max and min texts. UpdateChart enumerates the sequence once per update.
    /// </summary>
    private IEnumerable<Annotation> CreateAnnotations(ChartInputParameters chartParameters)
    {
        var annotationOuputMax = new LineAnnotation
        {
            Type = LineAnnotationType.Horizontal,
            LineStyle = LineStyle.Solid,
            StrokeThickness = 1,
            Color = ColorResources.TertiaryColor.ToOxy(),
            TextColor = ColorResources.TertiaryColor.ToOxy(),
            TextVerticalAlignment = OxyPlot.VerticalAlignment.Top,
            Text = this.texts.ScaleMax.Value,
            Y = chartParameters.Current100Percent,
        };
        yield return annotationOuputMax;

        var annotationOuputMin = new LineAnnotation
        {
            Type = LineAnnotationType.Horizontal,
            LineStyle = LineStyle.Solid,
            StrokeThickness = 1,
            Color = ColorResources.TertiaryColor.ToOxy(),
            TextColor = ColorResources.TertiaryColor.ToOxy(),
            TextVerticalAlignment = OxyPlot.VerticalAlignment.Bottom,
            Text = this.texts.ScaleMin.Value,
            Y = chartParameters.Current0Percent,
        };
        yield return annotationOuputMin;
    }

    /// <summary>
    /// Always yields the curve series. The error-current line is added only when errorCurrent
    /// parses as an invariant-culture number, so "3.6" draws it, while null or "3,6" do not.
    /// </summary>
    private IEnumerable<Series> CreateSeries(IChartConfiguration chartConfiguration, string errorCurrent)
    {
        var currentSeries = new LineSeries
        {
            LineStyle = LineStyle.Solid,
            StrokeThickness = 1.25,
            Color = ColorResources.PrimaryColor.ToOxy(),
            TextColor = ColorResources.PrimaryColor.ToOxy(),
            Title = this.texts.CurrentOutput.Value,
        };

        // Copies each service point into an OxyPlot DataPoint, in the service's order.
        chartConfiguration.ChartPoints.ForEach(point => currentSeries.Points.Add(new DataPoint(point.X, point.Y)));
        yield return currentSeries;

        // The largest curve X becomes the right end of the error line, which runs flat from X = 0
        // to there. The chart data needs at least one point here, because Max throws on an empty
        // sequence.
        var diff = chartConfiguration.ChartPoints.Max(point => point.X);
        if (double.TryParse(errorCurrent, NumberStyles.Float, CultureInfo.InvariantCulture, out var erroCurrentDivce))
        {
            var errorCurrentSeries = new LineSeries
            {
                LineStyle = LineStyle.Solid,
                StrokeThickness = 1.25,
                Color = ColorResources.ChartRedColor.ToOxy(),
                TextColor = ColorResources.ChartRedColor.ToOxy(),
                Title = this.texts.ErrorCurrent.Value,
            };

            errorCurrentSeries.Points.Add(new DataPoint(0, erroCurrentDivce));
            errorCurrentSeries.Points.Add(new DataPoint(diff, erroCurrentDivce));
            yield return errorCurrentSeries;
        }
    }
}
