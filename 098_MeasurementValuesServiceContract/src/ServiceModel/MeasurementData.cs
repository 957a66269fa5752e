/*
 * Holds one measurement sample: identity, text-resource name, the typed value argument, optional
 * range arguments, unit, timestamp and flags. Min, Max, RecordedDisplayValue and ConvertedValue
 * are computed from Value on each read. Clone returns a copy that refers to the same Value,
 * RangeMin, RangeMax and Name objects.
 */
using System;
using System.Globalization;
using TextResources;
using HMI.Core;

namespace MeasurementValuesService.Contract.ServiceModel
{
    public class MeasurementData
    {
        public string Id { get; set; }

        public string GroupId { get; set; }

        public ITextResource Name { get; set; }

        public TypedArgument<double> Value { get; set; }

        /// <summary>
        /// Null when Value is unset; otherwise the lower bound of the value argument's range.
        /// Recording falls back to this when RangeMin is null.
        /// </summary>
        public double? Min => Value?.ValueRange.Min;

        public double? Max => Value?.ValueRange.Max;

        public TypedArgument<double> RangeMin { get; set; }

        public TypedArgument<double> RangeMax { get; set; }

        public string Unit { get; set; }

        public double RecordedValue { get; set; }

        /// <summary>
        /// Formats RecordedValue through Value's base argument, so a recorded number is rendered
        /// like the live value; Value must be set.
        /// </summary>
        public string RecordedDisplayValue => TypedArgument<double>.ConvertToString(Value.BaseArgument, RecordedValue);

        public string RecordedUnit { get; set; }

        public bool MetaInfoChanged { get; set; }

        public DateTimeOffset TimeStamp { get; set; }

        public bool IsTotalizer { get; set; }

        public bool IsVisible { get; set; }

        /// <summary>
        /// Only the constructor and Clone assign this, so a sample cannot switch between recorded
        /// and live after creation.
        /// </summary>
        public bool IsRecordedData { get; private set; }

        public bool IsDeviceValue { get; set; }

        public double ConvertedValue
        {
            get
            {
                // Parses the display text with invariant culture: "12.5" gives 12.5. Any
                // exception, such as from non-numeric text or a null Value, gives NaN. A null
                // display value reaches Convert as null and yields 0, not NaN.
                try
                {
                    return Convert.ToDouble(Value.DisplayValue, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return double.NaN;
                }
            }
        }

        public MeasurementData(bool isRecordedData = false)
        {
            IsRecordedData = isRecordedData;
        }

        /// <summary>
        /// Every stored property is copied, including IsRecordedData, which the initializer can set
        /// because it runs inside the class.
        /// </summary>
        public MeasurementData Clone()
        {
            return new MeasurementData
            {
                Id = Id,
                GroupId = GroupId,
                Name = Name,
                Value = Value,
                Unit = Unit,
                RangeMin = RangeMin,
                RangeMax = RangeMax,
                IsRecordedData = IsRecordedData,
                RecordedValue = RecordedValue,
                RecordedUnit = RecordedUnit,
                MetaInfoChanged = MetaInfoChanged,
                IsTotalizer = IsTotalizer,
                TimeStamp = TimeStamp,
                IsVisible = IsVisible,
                IsDeviceValue = IsDeviceValue
            };
        }
    }
}
