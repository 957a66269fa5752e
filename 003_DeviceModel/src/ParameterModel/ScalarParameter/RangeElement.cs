namespace DeviceModel.ParameterModel.ScalarParameter
{
    using System;
    using System.Linq;
    using System.Runtime.Serialization;

    using global::DeviceModel.GenericDeviceModel;
    using global::DeviceModel.HelperMethods;

    using ProtoBuf;

    /// <summary>
    /// An element restricting values to a specific range, e.g. a physical unit
    /// </summary>
    /// <typeparam name="T">The value type of the range element</typeparam>
    [ProtoContract(AsReferenceDefault = true)]
    [DataContract]
    public class RangeElement<T> : BasicModelItem
    {
        /// <summary>
        /// The min value parameter
        /// </summary>
        [DataMember]
        [ProtoMember(1, AsReference = true)]
        protected Parameter<T> paramMinValue;

        /// <summary>
        /// The max value parameter
        /// </summary>
        [DataMember]
        [ProtoMember(2, AsReference = true)]
        protected Parameter<T> paramMaxValue;

        /// <summary>
        /// The min value attribute
        /// </summary>
        [DataMember]
        [ProtoMember(3)]
        protected T minValue;

        /// <summary>
        /// The max value attribute
        /// </summary>
        [DataMember]
        [ProtoMember(4)]
        protected T maxValue;

        /// <summary>
        /// Initialized flag
        /// </summary>
        private bool initialized = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeElement{T}"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="minValue">The minimum value.</param>
        /// <param name="maxValue">The maximum value.</param>
        /// <exception cref="ArgumentException">The range values for strings are not single characters</exception>
        public RangeElement(string id, T minValue, T maxValue)
            : base(id)
        {
            // Rejects value types that are not explicitly supported before any value is stored, so
            // an unsupported range type fails at construction.
            ParameterTypeChecker.CheckParameterType(typeof(T), this.GetType().Name);

            if (typeof(T) == typeof(string))
            {
                // String bounds must be exactly one character each, because the string overload of
                // IsInRange compares only the first character of each value.
                if (minValue.ToString().Length != 1 || maxValue.ToString().Length != 1)
                {
                    throw new ArgumentException("The Range for strings specifies to be 1 char values");
                }
            }

            this.minValue = minValue;
            this.maxValue = maxValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RangeElement{T}"/> class.
        /// </summary>
        /// <param name="id">The identifier.</param>
        /// <param name="minValue">The minimum value.</param>
        /// <param name="maxValue">The maximum value.</param>
        public RangeElement(string id, Parameter<T> minValue, Parameter<T> maxValue)
            : base(id)
        {
            // The parameters are stored before Initialize runs, because Initialize copies their
            // current values and subscribes to their changes.
            this.paramMinValue = minValue;
            this.paramMaxValue = maxValue;
            this.Initialize();
        }

        /// <summary>
        /// Default initializer for the DataContractSerializer (DeSerialization)
        /// </summary>
        public RangeElement()
        {
        }

        /// <summary>
        /// Gets the minimum value of the range
        /// </summary>
        /// <value>
        /// The minimum value.
        /// </value>
        public T MinValue
        {
            get
            {
                // Deserialization goes through the parameterless constructor and never calls
                // Initialize, so the first read of a bound does it lazily.
                if (!this.initialized)
                {
                    this.Initialize();
                }

                return this.minValue;
            }
        }

        /// <summary>
        /// Gets the maximum value of the range.
        /// </summary>
        /// <value>
        /// The maximum value.
        /// </value>
        public T MaxValue
        {
            get
            {
                if (!this.initialized)
                {
                    this.Initialize();
                }

                return this.maxValue;
            }
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        private void Initialize()
        {
            // Guards against subscribing PropagateParameterChange twice, which would otherwise
            // raise each change event twice.
            if (this.initialized)
            {
                return;
            }

            // A null parameter leaves the fixed bound from the constructor or from deserialization
            // in place.
            if (this.paramMinValue != null)
            {
                this.minValue = this.paramMinValue.Value;
                this.paramMinValue.ItemChanged += this.PropagateParameterChange;
            }

            if (this.paramMaxValue != null)
            {
                this.maxValue = this.paramMaxValue.Value;
                this.paramMaxValue.ItemChanged += this.PropagateParameterChange;
            }

            // The flag is set even when neither parameter is present, so a range with fixed bounds
            // skips this method on later reads.
            this.initialized = true;
        }

        /// <summary>
        /// Checks if the value is within the object range.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>True if the value is in the object range, false otherwise</returns>
        public bool IsInRange(T value)
        {
            // The bounds are checked with the tolerant comparison first, so a float or double that
            // misses a bound only by rounding still counts as in range.
            if (this.IsEqual(this.MinValue, value))
            {
                return true;
            }

            if (this.IsEqual(this.MaxValue, value))
            {
                return true;
            }

            // The fields are read directly here because the MinValue and MaxValue reads above have
            // already run Initialize.
            if (((IComparable)this.minValue).CompareTo(value) <= 0)
            {
                if (((IComparable)this.maxValue).CompareTo(value) >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Checks if the string is within the object range.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>True if the value is in the object range, false otherwise</returns>
        public bool IsInRange(string value)
        {
            // Only the first character of each string is compared, so "az" is in the range 'a' to
            // 'b'; an empty value throws.
            var min = this.minValue.ToString()[0];
            var max = this.maxValue.ToString()[0];
            var check = value[0];

            if (min.CompareTo(check) <= 0)
            {
                if (max.CompareTo(check) >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines whether the current value is equal to the other value, within a small tolerance for floating point types.
        /// </summary>
        /// <param name="current">The current value.</param>
        /// <param name="check">The value to check for</param>
        /// <returns>True if the current value is equal to the check value</returns>
        private bool IsEqual(T current, T check)
        {
            if (typeof(T) == typeof(float))
            {
                var value = (float)(object)current;
                var reference = (float)(object)check;
                // The tolerance does not depend on the magnitude of current: two values agree when
                // their difference divided by their summed magnitudes is below 1e-10.
                var epsilon = 1e-10f;
                var equal = false;

                if (value == reference)
                {
                    equal = true;
                }
                else if (value == 0)
                {
                    // When current is 0 the bound epsilon * float.Epsilon is below any nonzero
                    // float, so this branch only matches values that are exactly equal, which the
                    // first check already caught.
                    equal = Math.Abs(value - reference) < epsilon * float.Epsilon;
                }
                else if (reference == 0)
                {
                    equal = Math.Abs(value - reference) < epsilon * float.Epsilon;
                }
                else if (Math.Abs(value) + Math.Abs(reference) < float.Epsilon)
                {
                    // both close to zero.
                    equal = Math.Abs(value - reference) < epsilon * float.Epsilon;
                }
                else
                {
                    var diff = Math.Abs(value - reference);
                    var rel = diff / (Math.Abs(value) + Math.Abs(reference));
                    equal = rel < epsilon;
                }

                return equal;
            }

            if (typeof(T) == typeof(double))
            {
                var value = (double)(object)current;
                var reference = (double)(object)check;
                var equal = false;
                // Same scheme as the float branch: the tolerance is about 1e-10 relative to the
                // summed magnitudes.
                var epsilon = 1.000000013351432e-10;

                if (value == reference)
                {
                    equal = true;
                }
                else if (value == 0)
                {
                    equal = Math.Abs(value - reference) < epsilon * double.Epsilon;
                }
                else if (reference == 0)
                {
                    equal = Math.Abs(value - reference) < epsilon * double.Epsilon;
                }
                else if (Math.Abs(value) + Math.Abs(reference) < double.Epsilon)
                {
                    // both close to zero.
                    equal = Math.Abs(value - reference) < epsilon * double.Epsilon;
                }
                else
                {
                    var diff = Math.Abs(value - reference);
                    var rel = diff / (Math.Abs(value) + Math.Abs(reference));
                    equal = rel < epsilon;
                }

                return equal;
            }

            // Every other type must implement IComparable, or this cast throws.
            return ((IComparable)current).CompareTo(check) == 0;
        }

        /// <summary>
        /// Called when the min/max parameter value changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The instance containing the event data.</param>
        private void PropagateParameterChange(object sender, ItemChangedEventArgs eventArgs)
        {
            // Any sender that is not the min parameter is treated as the max parameter; a changed
            // event without a "Value" attribute leaves both bounds unchanged.
            if (sender == this.paramMinValue)
            {
                if (eventArgs.ChangedAttributes.Contains("Value"))
                {
                    this.minValue = this.paramMinValue.Value;
                    // Listeners see the field names "minValue" and "maxValue", not the names of
                    // the public properties.
                    this.RaiseItemChangedEvent("minValue");
                }
            }
            else
            {
                if (eventArgs.ChangedAttributes.Contains("Value"))
                {
                    this.maxValue = this.paramMaxValue.Value;
                    this.RaiseItemChangedEvent("maxValue");
                }
            }
        }
    }
}
