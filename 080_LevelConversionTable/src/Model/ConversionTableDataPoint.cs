namespace Level.ConversionTable.Model
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using TextResources;

    /// <summary>
    /// Representation of a row in the conversion table.
    /// </summary>
    public class ConversionTableDataPoint : IDataPoint
    {
        /// <summary>
        /// The index.
        /// </summary>
        private int index;

        /// <summary>
        /// The X value of the data point.
        /// </summary>
        private double? xValue;

        /// <summary>
        /// The Y value of the data point.
        /// </summary>
        private double? yValue;

        /// <summary>
        /// The Errors list.
        /// </summary>
        private readonly List<(string, ITextResource)> errors = new List<(string, ITextResource)>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversionTableDataPoint"/> class.
        /// </summary>
        public ConversionTableDataPoint()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversionTableDataPoint"/> class.
        /// </summary>
        /// <param name="x">The X value of data point.</param>
        /// <param name="y">The Y value of data point.</param>
        public ConversionTableDataPoint(double? x, double? y) : this()
        {
            // Goes through the property setter, but no handler can be attached yet during
            // construction, so no event is seen; Y is set on the field directly.
            this.XValue = x;
            this.yValue = y;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConversionTableDataPoint"/> class.
        /// </summary>
        /// <param name="p">The data point.</param>
        public ConversionTableDataPoint(IDataPoint p) : this(p.XValue, p.YValue)
        {
        }

        /// <summary>
        /// Value changed event.
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Position of the row; it is stored as given, never checked or renumbered here, and
        /// changing it raises no ValueChanged.
        /// </summary>
        public int Index
        {
            get => this.index;
            set => this.index = value;
        }

        public double? XValue
        {
            get => this.xValue;
            set
            {
                // Nullable comparison: null equals null, and a value against null is unequal, so
                // only a real change raises the event.
                if (this.xValue != value)
                {
                    this.xValue = value;
                    // Raised after the field is updated, so handlers read the new value.
                    this.ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double? YValue
        {
            get => this.yValue;
            set
            {
                if (this.yValue != value)
                {
                    this.yValue = value;
                    this.ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string DisplayXValue
        {
            // Null converts to an empty string; numbers use the invariant culture, so the decimal
            // separator is always '.'.
            get => Convert.ToString(this.XValue, CultureInfo.InvariantCulture);
        }

        public string DisplayYValue
        {
            get => Convert.ToString(this.YValue, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The list itself is returned, so callers add and remove errors in place; IsValid follows
        /// it directly.
        /// </summary>
        public List<(string, ITextResource)> Errors => this.errors;

        /// <summary>
        /// A row with no recorded errors counts as valid, even when both values are null.
        /// </summary>
        public bool IsValid => this.errors.Count == 0;
    }
}
