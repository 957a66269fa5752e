using System;
using System.Collections.Generic;
using System.Globalization;

namespace CurrentOutputService.Report
{
    /// <summary>
    /// Represents a single point in the chart.
    /// </summary>
    public class CurrentOutputBasicReportChartPoint
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CurrentOutputBasicReportChartPoint(double x, double y)
        {
            // The coordinates are stored unchecked, so NaN or infinity reach the display strings
            // as "NaN" or infinity symbols.
            this.XValue = x;
            this.YValue = y;
        }

        public double XValue { get; }
        public double YValue { get; }

        /// <summary>
        /// XValue as a display string using the InvariantCulture. Used as the displayed
        /// XValue.
        /// </summary>
        public string DisplayXValue
        {
            // The invariant culture always uses "." as the decimal separator, so 12.5 yields
            // "12.5" on every machine. This keeps the text stable for chart consumers.
            get { return Convert.ToString(XValue, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// YValue as a display string. The InvariantCulture is used.
        /// </summary>
        public string DisplayYValue
        {
            get { return Convert.ToString(YValue, CultureInfo.InvariantCulture); }
        }
    }

    /// <summary>
    /// Holds presentation information for labelled point in a chart.
    /// </summary>
    public class CurrentOutputBasicReportAnnotation
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CurrentOutputBasicReportAnnotation(double value, string name, string unit)
        {
            this.Value = value;
            // The label formats the value with the current culture, so its decimal separator can
            // differ from DisplayValue. For example, 4.5 may appear as "4,5" in the label while
            // DisplayValue is "4.5". The result has the form "name (value unit)", and a null name
            // or unit becomes an empty slot.
            this.Label = string.Format("{0} ({1} {2})", name, value, unit);
        }

        /// <summary>
        /// XValue of the annotation.
        /// </summary>
        public double Value { get; }

        /// <summary>
        /// Value converted to a display string using the InvariantCulture.
        /// </summary>
        public string DisplayValue
        {
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// A label for the annotation point which briefly describes what the point represents.
        /// </summary>
        public string Label { get; }
    }

    /// <summary>
    /// The axis labels, ScaleMin, ScaleMax and Error stay null until a caller assigns them.
    /// Consumers must handle reports that have no annotations.
    /// </summary>
    public class CurrentOutputBasicReport
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public CurrentOutputBasicReport()
        {
            // Points starts as an empty list rather than null, so callers can add points directly.
            // The setter can still replace it, including with null.
            this.Points = new List<CurrentOutputBasicReportChartPoint>();
        }

        /// <summary>
        /// Contains the label of the X-Axis.
        /// </summary>
        public string XAxisLabel { get; set; }

        /// <summary>
        /// Contains the label of the Y-Axis.
        /// </summary>
        public string YAxisLabel { get; set; }

        /// <summary>
        /// Points to construct the chart with.
        /// </summary>
        public List<CurrentOutputBasicReportChartPoint> Points { get; set; }

        /// <summary>
        /// Annotation point for the lower end of the scale.
        /// </summary>
        public CurrentOutputBasicReportAnnotation ScaleMin { get; set; }
        /// <summary>
        /// Annotation point for the higher end of the scale.
        /// </summary>
        public CurrentOutputBasicReportAnnotation ScaleMax { get; set; }
        /// <summary>
        /// Annotation point represents the error threshold.
        /// </summary>
        public CurrentOutputBasicReportAnnotation Error { get; set; }
    }
}
