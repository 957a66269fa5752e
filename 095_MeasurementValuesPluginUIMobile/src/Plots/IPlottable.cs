/*
 * Contract for one plottable signal that exposes its OxyPlot series, axis and zero-line
 * annotation, is fed values through Update and is cleared by Reset.
 */
using OxyPlot.Annotations;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace MeasurementValuesPlugin.UI.Mobile.Plots
{
    internal interface IPlottable
    {
        string Id { get; }

        string Name { get; }

        Series Series { get; }

        Axis Axis { get; }

        Annotation ZeroLine { get; }

        void Update(DateTimeOffset timestamp, DateTimeOffset offset, double value);

        void Reset();
    }
}
