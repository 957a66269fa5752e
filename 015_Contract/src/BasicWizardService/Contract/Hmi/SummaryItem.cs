using HMI.Core;
using System;
using System.Globalization;
namespace BasicWizardService.Contract.Hmi
{
    /// <summary>
    /// Item in the summary list
    /// </summary>
    public class SummaryItem
    {
        private bool isAlwaysVisible;
        private bool isDynamic;
        private string label;
        private string displayValue;
        private string unit;

        /// <summary>
        /// Each SummaryItem shows a Label, a value and an associated Unit.
        /// All of these three components are plain strings, thus you - 
        /// e.g. - can simply pass another summary item as Value or add a numeric value or whatever.
        /// </summary>
        /// <param name="label">the label to display</param>
        /// <param name="displayValue">the display value</param>
        /// <param name="unit">a unit associated with the value e.g. mm. CAUTION the text resource id for this unit must not contain predefined trailing blanks.</param>
        /// <param name="isDynamic">when set to true the item is updated continueously</param>
        /// <param name="isAlwaysVisible">when set to false the display shows one additional row where the item can be displayed</param>
        public SummaryItem(string label, string displayValue, string unit, bool isDynamic = false, bool isAlwaysVisible = true)
        {
            this.Label = label;
            this.Unit = unit;
            // IsDynamic is set before DisplayValue, but the setters are plain fields, so the order
            // has no effect.
            IsDynamic = isDynamic;
            this.DisplayValue = displayValue;
            IsAlwaysVisible = isAlwaysVisible;
        }

        public SummaryItem(IArgument argument)
        {
            // Argument must not be null and must carry a Label, otherwise this throws.
            Label = argument.Label.Value;
            DisplayValue = argument.DisplayValue;
            // IsDynamic and IsAlwaysVisible are left at false here, unlike the other constructor
            // where IsAlwaysVisible defaults to true.
            Unit = argument.Unit;
        }

        /// <summary>
        /// Flag to persist if item is always visible in the summary list
        /// </summary>
        public bool IsAlwaysVisible
        {
            get { return isAlwaysVisible; }
            set { isAlwaysVisible = value; }
        }

        /// <summary>
        /// Flags, if this item shall get updated dynamically.
        /// </summary>
        public bool IsDynamic
        {
            get { return isDynamic; }
            set { isDynamic = value; }
        }

        /// <summary>
        /// Label to display for this summary item
        /// </summary>
        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        /// <summary>
        /// Value to display
        /// </summary>
        public string DisplayValue
        {
            get { return displayValue; }
            set { displayValue = value; }
        }

        /// <summary>
        /// Unit associated to the displayed value
        /// </summary>
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }

        /// <summary>
        /// Format the value with the specified number of decimals.
        /// The base implementation returns the display value unchanged.
        /// </summary>
        public virtual string FormatValue(int decimals)
        {
            // Decimals are ignored here because the value is already a string.
            return displayValue;
        }

        /// <summary>
        /// Format the value in an invariant way.
        /// The base implementation returns the display value unchanged.
        /// </summary>
        public virtual string FormatValueInvariant()
        {
            return displayValue;
        }
    }

    /// <summary>
    /// Item in the summary list
    /// </summary>
    public class FloatSummaryItem : SummaryItem
    {
        /// <summary>
        /// Each SummaryItem shows a Label, a value and an associated Unit.
        /// All of these three components are plain strings, thus you - 
        /// e.g. - can simply pass another summary item as Value or add a numeric value or whatever.
        /// </summary>
        public FloatSummaryItem(string label, double value, string unit, bool isDynamic = false, bool isAlwaysVisible = true)
            : base(label, value.ToString(), unit, isDynamic, isAlwaysVisible)
        {
            // Value has a private setter, so it stays fixed after construction while DisplayValue
            // can still be changed.
            this.Value = value;
        }

        private double _value;

        /// <summary>
        /// The value to display
        /// </summary>
        public double Value
        {
            get { return _value; }
            private set
            {
                _value = value;
            }
        }

        /// <summary>
        /// Format the value with the specified number of decimals using the current culture.
        /// For instance, {0.8213213}.FormatValue(2) will return {0.82} 
        /// </summary>
        public override string FormatValue(int decimals)
        {
            // Decimals must lie between 0 and 15, otherwise Math.Round throws. For example
            // 0.8213213 with 2 decimals gives "0.82", or "0,82" under a comma culture.
            return Math.Round(Value, decimals).ToString($"F{decimals}", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Format the value in an invariant way. This means with the point as decimal separator;
        /// </summary>
        public override string FormatValueInvariant()
        {
            // Uses the invariant culture, so 1.5 always gives "1.5" whatever the operator's
            // language settings.
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }
}
