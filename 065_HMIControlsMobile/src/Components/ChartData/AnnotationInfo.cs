/*
 * Builds a read-only, display-ready description of one chart annotation. The constructor copies
 * position, title and unit data from an IChartAnnotation. It then looks up all styling (color,
 * stroke thickness, marker placement, marker title and marker color) from ChartDataResources by
 * the annotation's Id. Colors are kept as MAUI colors and converted to OxyPlot colors on each
 * read, and the formatting methods turn Start and the optional End into labelled value text.
 */
using HMI.Controls.Mobile.Extensions;
using HMI.Core.ChartData;
using HMI.Runtime.DeviceModel.Utils;
using Microsoft.Maui.Graphics;
using OxyPlot;

namespace HMI.Controls.Mobile.Components.ChartData;

public class AnnotationInfo
{
    public AnnotationInfo
    (
        IChartAnnotation chartAnnotation,
        ChartDataResources chartDataResources
    )
    {
        Id = chartAnnotation.Id;
        Title = chartAnnotation.Title.Value;
        Axis = chartAnnotation.Axis;
        Start = chartAnnotation.Start;
        End = chartAnnotation.End;
        UnitSymbol = chartAnnotation.UnitSymbol;
        // Each extra item becomes one text line "name: value unit", e.g. name Gain, value 3, unit
        // dB gives "Gain: 3 dB"; ToList builds the lines once at construction.
        AdditionalInformation = chartAnnotation.AdditionalInformation
            .Select(cai => $"{cai.Name.Value}: {cai.Value} {cai.Unit}")
            .ToList();
        // Every styling lookup keys on Id, and an unknown Id gets fallback values from
        // ChartDataResources rather than an exception here.
        Color = chartDataResources.GetCommonAnnotationColor(chartAnnotation.Id);
        StrokeThickness = chartDataResources.GetCommonAnnotationStrokeThickness(chartAnnotation.Id);
        Marker = chartDataResources.GetCommonAnnotationMarker(chartAnnotation.Id);
        MarkerTitle = chartDataResources.GetCommonAnnotationMarkerTitle(chartAnnotation.Id);
        MarkerColor = chartDataResources.GetCommonAnnotationMarkerColor(chartAnnotation.Id);
    }

    public string Id { get; }
    public string Title { get; }
    public Axis Axis { get; }
    public double Start { get; }
    public double? End { get; }
    public string UnitSymbol { get; }
    public IEnumerable<string> AdditionalInformation { get; }

    public Color Color { get; }
    public OxyColor OxyColor => Color.ToOxy();
    public double StrokeThickness { get; }

    public AnnotationMarker Marker { get; }
    public string MarkerTitle { get; }
    public Color MarkerColor { get; }
    public OxyColor MarkerOxyColor => MarkerColor.ToOxy();

    public string GetFormattedValue(int displayPrecision) =>
        DisplayConversions.ToString(Start, displayPrecision) + " " + UnitSymbol;

    public string GetFormattedValueRange(int displayPrecision)
    {
        string start = DisplayConversions.ToString(Start, displayPrecision);
        // With no End the text is just "<start> <unit>", and with End set it becomes "<start> -
        // <end> <unit>", both numbers using the same precision.
        string end = End is double d ? DisplayConversions.ToString(d, displayPrecision) : null;
        return start + (end is null ? "" : " - " + end) + " " + UnitSymbol;
    }
}
