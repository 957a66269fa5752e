using System;
using System.Diagnostics;
using System.Globalization;
using TextResources;

namespace HMI.Core.Services.Measurements
{
    /// <summary>
    /// Data structure for measurement values (also used for recorded data)
    /// </summary>
    public class MeasurementData
    {
        private string id;
        private string groupId;
        private ITextResource name;
        private TypedArgument<double> measurementValue;
        private TypedArgument<double> rangeMin;
        private TypedArgument<double> rangeMax;
        private string unit;
        private double recordedValue;
        private string recordedUnit;
        private bool metaInfoChanged;
        private DateTimeOffset timeStamp;
        private MeasurementCategory category;
        private ITextResource totalizerCurrentState;
        private bool isVisible;
        private bool isRecordedData;
        private bool isDeviceValue;
        private QualityStatus quality;
        private LimitationStatus limitation;

        /// <summary>
        /// Creates a new instance of <see cref="MeasurementData" />.
        /// </summary>
        public MeasurementData(bool isRecordedData = false)
        {
            // Recorded mode can only be chosen here or copied by Clone, because the setter is
            // private.
            IsRecordedData = isRecordedData;
        }

        /// <summary>
        /// Gets the unique ID to be referenced by the NE128 user interface.
        /// </summary>
        public string Id { get => id; set => id = value; }

        /// <summary>
        /// The ID for the measurement group of the NE128.
        /// </summary>
        public string GroupId { get => groupId; set => groupId = value; }

        /// <summary>
        /// Gets the name of the measurement value.
        /// </summary>
        public ITextResource Name { get => name; set => name = value; }

        /// <summary>
        /// Gets measurement value.
        /// </summary>
        public TypedArgument<double> Value { get => measurementValue; set => measurementValue = value; }

        /// <summary>
        /// Gets the minimum value of the measured variable currently defined by meta information.
        /// </summary>
        public double? Min => Value?.ValueRange.Min;

        /// <summary>
        /// Gets the maximum value of the measured variable currently defined by meta information.
        /// </summary>
        public double? Max => Value?.ValueRange.Max;

        /// <summary>
        /// Gets the minimum range limit of the measured variable sent from the radar device.
        /// </summary>
        public TypedArgument<double> RangeMin { get => rangeMin; set => rangeMin = value; }

        /// <summary>
        /// Gets the maximum range limit of the measured variable sent from the radar device.
        /// </summary>
        public TypedArgument<double> RangeMax { get => rangeMax; set => rangeMax = value; }

        /// <summary>
        /// Gets the unit of measurement value.
        /// </summary>
        public string Unit { get => unit; set => unit = (value != null) ? value.Trim() : null; }

        /// <summary>
        /// To be displayed instead of Value if in recording mode.
        /// </summary>
        public double RecordedValue { get => recordedValue; set => recordedValue = value; }

        /// <summary>
        /// Display text of <see cref="RecordedValue" />.
        /// </summary>
        public string RecordedDisplayValue => TypedArgument<double>.ConvertToString(Value.BaseArgument, RecordedValue);

        /// <summary>
        /// Gets the unit of a measurement.
        /// </summary>
        public string RecordedUnit { get => recordedUnit; set => recordedUnit = value; }

        /// <summary>
        /// Gets a value indicating whether meta information of the measurement was changed.
        /// </summary>
        public bool MetaInfoChanged
        {
            // Only stored here; nothing in this class sets it on its own or resets it after use.
            get => metaInfoChanged; set => metaInfoChanged = value;
        }

        /// <summary>
        /// Gets the time stamp of the measurement.
        /// </summary>
        public DateTimeOffset TimeStamp { get => timeStamp; set => timeStamp = value; }

        /// <summary>
        /// Gets the category of the measured variable. Category determines the presentation and evaluation in user interface.
        /// </summary>
        public MeasurementCategory Category { get => category; set => category = value; }

        /// <summary>
        /// Gets a value indicating whether the measurment category is a totalizer.
        /// </summary>
        public bool IsTotalizer => Category == MeasurementCategory.Totaliser;

        /// <summary>
        /// Gets or sets the current state of a totalizer.
        /// </summary>
        public ITextResource TotalizerCurrentState { get => totalizerCurrentState; set => totalizerCurrentState = value; }

        /// <summary>
        /// Sets a value indicating whether the measured variable should be visible in the user interface.
        /// </summary>
        public bool IsVisible { get => isVisible; set => isVisible = value; }

        /// <summary>
        /// Gets a value indicating whether presented values are recorded. If false, values are current.
        /// </summary>
        public bool IsRecordedData { get => isRecordedData; private set => isRecordedData = value; }

        /// <summary>
        /// Gets a value indicating whether this value represents a variable of the device.
        /// </summary>
        public bool IsDeviceValue { get => isDeviceValue; set => isDeviceValue = value; }

        /// <summary>
        /// Gets the converted value as number from <see cref="TypedArgument{T}.DisplayValue"/> or <c>double.NaN</c> if conversion fails.
        /// </summary>
        public double ConvertedValue
        {
            // Parses the display text with the invariant culture, so "1.5" gives 1.5 whatever the
            // UI culture is.
            get
            {
                try
                {
                    return Convert.ToDouble(Value.DisplayValue, CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    // Every failure is traced and returns NaN instead of throwing, so bindings
                    // still get a number.
                    Trace.TraceError(nameof(MeasurementData) + " conversion failed: " + ex.Message);
                    return double.NaN;
                }
            }
        }

        /// <summary>
        /// Gets or sets the quality of data.
        /// </summary>
        public QualityStatus Quality { get => quality; set => quality = value; }

        /// <summary>
        /// Sets the limitation status of data.
        /// </summary>
        public LimitationStatus Limitation { get => limitation; set => limitation = value; }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The created copy.</returns>
        public MeasurementData Clone()
        {
            // Shallow copy: Name, Value, the range arguments and the totalizer state are shared
            // with the source, so changing one of them also affects the copy.
            var result = new MeasurementData()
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
                Category = Category,
                TimeStamp = TimeStamp,
                IsVisible = IsVisible,
                IsDeviceValue = IsDeviceValue,
                Quality = Quality,
                Limitation = Limitation,
                TotalizerCurrentState = TotalizerCurrentState,
            };

            return result;
        }
    }
}
