/*
 * Holds one typed device parameter value together with its default, unit, display format, allowed
 * range and link to a communication object, and keeps an item state (Modified, Synchronized,
 * Persistent, Invalid and others) in step with every change. All value writes go through SetValue,
 * which compares old and new values, derives the new state from where the write came from, applies
 * the range check last and raises ItemChanged with the names of the properties that changed. Unit
 * handling has two modes: with SurfaceConversionOnly the stored value stays in the base unit and
 * is converted only when read or written as text, while with RecalculateInModel the stored value
 * itself is converted whenever the unit changes. Device reads and writes arrive as events from the
 * communication object. After deserialization, Initialize must run to rebuild the formatter and
 * re-attach the event handlers that serialization does not carry.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.DependencyModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.Interfaces;
using DeviceModel.UnitModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using LocTools = System.ValueTuple<string, string>;
#pragma warning disable CA1801 // Parameter nicht verwendet

namespace DeviceModel.ParameterModel.ScalarParameter
{
	[ProtoBuf.ProtoIncludeAttribute(21, typeof(UnitSelector))]
	[ProtoBuf.ProtoContractAttribute(AsReferenceDefault = true)]
	[DataContract]
	[KnownType(typeof(Range<string>))]
	[KnownType(typeof(Range<int>))]
	[KnownType(typeof(Range<double>))]
	[KnownType(typeof(Range<DateTime>))]
	[KnownType(typeof(Range<uint>))]
	[KnownType(typeof(Range<byte>))]
	[KnownType(typeof(Range<short>))]
	[KnownType(typeof(Range<ushort>))]
	[KnownType(typeof(FormatInfo<string>))]
	[KnownType(typeof(FormatInfo<int>))]
	[KnownType(typeof(FormatInfo<double>))]
	[KnownType(typeof(FormatInfo<DateTime>))]
	[KnownType(typeof(FormatInfo<uint>))]
	[KnownType(typeof(FormatInfo<byte>))]
	[KnownType(typeof(FormatInfo<short>))]
	[KnownType(typeof(FormatInfo<ushort>))]
	[KnownType(typeof(Formatter<string>))]
	[KnownType(typeof(Formatter<int>))]
	[KnownType(typeof(Formatter<double>))]
	[KnownType(typeof(Formatter<uint>))]
	[KnownType(typeof(Formatter<DateTime>))]
	[KnownType(typeof(Formatter<byte>))]
	[KnownType(typeof(Formatter<short>))]
	[KnownType(typeof(Formatter<ushort>))]
	public partial class Parameter<T> : DeviceModelItem,
                                IParameter,
                                IPersistent
    {
        #region Protected Fields

        /// <summary>
        /// Used as the starting value by the constructor and as the target of
        /// ResetValue(ValueSource.DefaultValue).
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(1)]
        protected T defaultValue;

        /// <summary>
        /// With a SurfaceConversionOnly unit this holds the base-unit value. With a
        /// RecalculateInModel unit it holds the value in the unit recorded in previousUnitInfo.
        /// </summary>
        [DataMember]
        [ProtoBuf.ProtoMember(2)]
        protected T value;

        [DataMember]
        [ProtoBuf.ProtoMember(3)]
        protected AccessLevel reqAccessRead;

        [DataMember]
        [ProtoBuf.ProtoMember(4)]
        protected AccessLevel reqAccessWrite;

        /// <summary>
        /// This field has no ProtoMember of its own. Protobuf reaches it through SerializedUnit
        /// (member 5), as it reaches previousUnitInfo (6) and communicationObject (12).
        /// </summary>
        [DataMember]
        protected IUnitProvider unit;

        /// <summary>
        /// Records which unit the stored value is currently expressed in, so that
        /// UnitPropertyChangedHandler can convert from it. SetUnit and that handler keep it up to
        /// date.
        /// </summary>
        [DataMember]
        protected IUnitInfo previousUnitInfo;

        /// <summary>
        /// Never left null by SetFormatInfo, because a null argument is replaced by a placeholder
        /// FormatInfo.
        /// </summary>
        [ProtoBuf.ProtoMember(7, AsReference = true)]
        [DataMember]
        protected FormatInfo<T> formatInfo;

        /// <summary>
        /// Rebuilt from formatInfo on every SetFormatInfo call. FormattedValue dereferences it
        /// without a null check, so it must exist before any value is formatted.
        /// </summary>
        [ProtoBuf.ProtoMember(8, AsReference = true)]
        [DataMember]
        protected Formatter<T> formatter;

        /// <summary>
        /// Assigning through Range or SetRange re-checks the current value against the new range.
        /// </summary>
        [ProtoBuf.ProtoMember(9, AsReference = true)]
        [DataMember]
        protected Range<T> range;

        /// <summary>
        /// Exposed to callers as IsWriteTrigger.
        /// </summary>
        [ProtoBuf.ProtoMember(10)]
        [DataMember]
        protected bool isFunction;

        [ProtoBuf.ProtoMember(11)]
        [DataMember]
        protected bool readOnly;

        [DataMember]
        protected ICommunicationObject<T> communicationObject;

        [ProtoBuf.ProtoMember(13)]
        [DataMember]
        protected Validation validation;

        [ProtoBuf.ProtoMember(14)]
        [DataMember]
        protected int cyclicObjectNumber;

        #endregion Protected Fields

        #region State Fields

        /// <summary>
        /// Holds the formatted text last reported, so SetValue and FormatInfoItemChanged can tell
        /// whether "FormattedValue" belongs in a change notification. It is not serialized.
        /// </summary>
        protected string formattedValue;
        /// <summary>
        /// Each Available flag tells whether its value was ever recorded, since default(T) alone
        /// could be a real value such as 0.
        /// </summary>
        protected bool lastPersitentValueAvailable;
        protected T lastPersistentValue;
        protected bool lastSynchronizedValueAvailable;
        protected T lastSynchronizedValue;

        #endregion State Fields

        #region Public Constructors

        public Parameter( string id,
                         ItemClassification classification,
                         TextProvider textProvider,
                         bool valid,
                         T defaultValue,
                         IUnitProvider unit,
                         FormatInfo<T> formatInfo,
                         Range<T> range,
                         bool isFunction,
                         bool readOnly,
                         Validation validation,
                         string image,
                         int cyclicObjectNumber = 0) : base(id, classification, textProvider, valid, image)
        {
            // Runs before any field is assigned.
            ParameterTypeChecker.CheckParameterType(typeof(T), GetType().Name);

            DefaultValue = defaultValue;
            // Sets the backing field directly so that value already equals defaultValue when
            // SetValue runs below.
            this.value = this.defaultValue;

            // Must come before SetUnit: SetUnit reads FormattedValue, which needs the formatter
            // created here.
            SetFormatInfo(formatInfo);
            SetUnit(unit);
            Range = range;
            this.isFunction = isFunction;
            this.readOnly = readOnly;
            this.validation = validation;
            // CheckForChange sees no change here because value was already set, and the
            // Constructor origin suppresses events. The call still runs the range check, so a
            // default outside the range leaves the item Invalid.
            SetValue(defaultValue, ValueChangeOrigin.Constructor, ValueSource.DefaultValue);
            // Filled only now, when unit and format are both in place, so later comparisons start
            // from the real display text.
            formattedValue = FormattedValue;
            this.cyclicObjectNumber = cyclicObjectNumber;
        }
        /// <summary>
        ///     Constructor required for serialization
        /// </summary>
        public Parameter()
        {
            // Creates the placeholder format info and its formatter, so FormattedValue works on a
            // deserialized instance even before Initialize runs. SetUnit(null) and Range = null
            // only initialise the fields and subscribe nothing.
            SetFormatInfo(null);
            Range = null;
            SetUnit(null);
        }

        #endregion Public Constructors

        #region Private Properties

        // for serialization
        [ProtoBuf.ProtoMemberAttribute(5, AsReference = true)] private BasicModelItem SerializedUnit { get => (BasicModelItem)unit; set => unit = (IUnitProvider)value; }
        // for serialization
        [ProtoBuf.ProtoMemberAttribute(6, AsReference = true)]
        private BasicModelItem SerializedPreviousUnitInfo { get => (BasicModelItem)previousUnitInfo; set => previousUnitInfo = (IUnitInfo)value; }

        // for serialization
        [ProtoBuf.ProtoMemberAttribute(12, AsReference = true)]
        private BasicModelItem SerializedCommunicationObject { get => (BasicModelItem)communicationObject; set => communicationObject = (ICommunicationObject<T>)value; }

        #endregion Private Properties

        #region Public Properties

        public T DefaultValue { get => defaultValue;
                                set => defaultValue = value; }

        public T Value { get => value;

                         // The ValueProperty origin marks the item Modified when the value differs
                         // or the item was Invalid. The ValueSource argument has no effect for
                         // this origin.
                         set => SetValue(value, ValueChangeOrigin.ValueProperty, ValueSource.DefaultValue); }

#nullable enable
        public object? GetValueAsObject()
        {
            // For a value type T, the value is returned boxed.
            return Value;
        }
#nullable restore

        public AccessLevel RequiredAccessRead { get => reqAccessRead; set => reqAccessRead = value; }
        public AccessLevel RequiredAccessWrite { get => reqAccessWrite; set => reqAccessWrite = value; }
        public string FormattedValue
        {
            // With SurfaceConversionOnly the stored base-unit value is converted to the current
            // unit before formatting. Otherwise it is formatted as stored.
            get
            {
                if(unit != null && unit.ConversionType == ConversionType.SurfaceConversionOnly)
                {
                    return formatter.GetFormattedValue(unit.GetValue(value, unit.BaseUnitInfo, unit.CurrentUnitInfo));
                }
                else
                {
                    return formatter.GetFormattedValue(value);
                }
            }
            // Parses the text with the formatter. With SurfaceConversionOnly the parsed number is
            // taken as current-unit and converted back to the base unit before storing. When
            // parsing fails, result is false and the value is left unchanged without an exception
            // or event.
            set 
            {
                bool result;
                T convertedValue;
                if (unit != null && unit.ConversionType == ConversionType.SurfaceConversionOnly)
                {
                    result = formatter.GetDataBaseValue(value, out T baseValue);
                    convertedValue = unit.GetValue(baseValue, unit.CurrentUnitInfo, unit.BaseUnitInfo);
                }
                else
                {
                    result = formatter.GetDataBaseValue(value, out convertedValue);
                }

                if (result)
                {
                    Value = convertedValue;
                }
            }
        }
        public string ConvertedValue
        {
            // Same unit handling as FormattedValue, but it skips the formatter and uses
            // invariant-culture text, so a double 1.5 always gives "1.5" whatever the UI culture.
            get
            {
                if (unit != null && unit.ConversionType == ConversionType.SurfaceConversionOnly)
                {
                    return Convert.ToString(unit.GetValue(value, unit.BaseUnitInfo, unit.CurrentUnitInfo), System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
        }
        public IUnitProvider Unit { get => unit;
                                    set => SetUnit(value); }

        public FormatInfo<T> FormatInfo { get => formatInfo; }

        public Range<T> Range { get => range;
                                set => SetRange(value); }

        public bool IsWriteTrigger { get => isFunction;
                                     set => isFunction = value; }

        public bool IsReadOnly { get => readOnly;
                                 set => readOnly = value; }

        public ICommunicationObject<T> CommunicationObject => communicationObject;
        /// <summary>
        /// Returns null when the communication object does not also implement ITransactionItem.
        /// </summary>
        ITransactionItem IParameter.CommunicationObject => communicationObject as ITransactionItem;
        public ITransactionItem _transactionItem => communicationObject as ITransactionItem;
        public Validation Validation { get => validation; }

        #region IPersistent

        public bool LastPersitentValueAvailable { get => lastPersitentValueAvailable; }

        public T LastPersistentValue { get => lastPersistentValue; }

        public bool LastSynchronizedValueAvailable { get => lastSynchronizedValueAvailable; }

        public T LastSynchronizedValue { get => lastSynchronizedValue; }

        #endregion IPersistent


        #region IParameter

        public Type GenericType => typeof(T);

        public IFormatInfo GenericFormatInfo => FormatInfo;

        public int CyclicObjectNumber { get => cyclicObjectNumber; set => cyclicObjectNumber = value; }

        #endregion IParameter
        #endregion Public Properties

        #region Public Methods
        /// <summary>
        /// int, uint, byte, short and ushort are parsed directly and assigned through Value. double
        /// and string go through FormattedValue, so formatter rules and unit conversion apply. Any
        /// other T is parsed as a DateTime. Every exception, such as a FormatException, an
        /// OverflowException for "300" with T = byte, or an InvalidCastException for an unlisted T,
        /// turns into false. For double and string, true is returned even when the formatter
        /// rejects the text, because the FormattedValue setter then leaves the value alone without
        /// throwing. A parsed value outside the range is still stored and only marks the item
        /// Invalid.
        /// </summary>
        public bool SetParameterValue(string value)
        {
            try
            {
                object parsedValue;
                var genericType = GenericType;

                switch (genericType)
                {
                    case Type a when a == typeof(int):
                        parsedValue = int.Parse(value);
                        // parsedValue boxes exactly the type T stands for in this branch, so the
                        // unboxing cast succeeds.
                        Value = (T)parsedValue;
                        break;

                    case Type a when a == typeof(uint):
                        parsedValue = uint.Parse(value);
                        Value = (T)parsedValue;
                        break;

                    case Type a when a == typeof(double):
                        FormattedValue = value;
                        break;

                    case Type a when a == typeof(string):
                        FormattedValue = value;
                        break;

                    case Type a when a == typeof(byte):
                        parsedValue = byte.Parse(value);
                        Value = (T)parsedValue;
                        break;
                    case Type a when a == typeof(short):
                        parsedValue = short.Parse(value);
                        Value = (T)parsedValue;
                        break;
                    case Type a when a == typeof(ushort):
                        parsedValue = ushort.Parse(value);
                        Value = (T)parsedValue;
                        break;
                    default:
                        parsedValue = DateTime.Parse(value);
                        Value = (T)parsedValue;
                        break;

                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// The old handler is removed before the new one is added, so calling this again with the
        /// same object, as Initialize does, leaves exactly one subscription. Every call rebuilds
        /// the formatter.
        /// </summary>
        public void SetFormatInfo(FormatInfo<T> formatInfo)
        {
            if (this.formatInfo != null)
            {
                this.formatInfo.ItemChanged -= FormatInfoItemChanged;
            }

            if (formatInfo == null)
            {
                // The placeholder keeps formatInfo and formatter non-null, so FormattedValue never
                // meets a null formatter.
                this.formatInfo = new FormatInfo<T>($"No format info defined for parameter {Id}.",
                                                    FormatType.FormattedString,
                                                    DisplayStyle.NotDefined,
                                                    -1,
                                                    -1
                                                    );
            }
            else
            {
                this.formatInfo = formatInfo;
            }


            formatter = new Formatter<T>(this.formatInfo);
            this.formatInfo.ItemChanged += FormatInfoItemChanged;
        }

        /// <summary>
        /// Returns true when the two values differ. Two nulls count as equal and one null as a
        /// change. Values that are not IComparable always count as changed. Otherwise CompareTo
        /// decides, so 5 against 5 gives false. For value types T the null checks never match, so
        /// only CompareTo applies.
        /// </summary>
        private static bool CheckForChange(T a, T b)
        {
            if (a is null && b is null)
            {
                return false;
            }

            if (a is null || b is null)
            {
                return true;
            }

            return !(a is IComparable compareA) || compareA.CompareTo(b) != 0;
        }
        /// <summary>
        /// The formatted text is taken before the swap so it can be compared with the text produced
        /// under the new unit. previousUnitInfo is reset to the new unit's current unit info. A
        /// change event is raised only when the new unit's ConversionType equals the enum's default
        /// value and the display text differs. A null unit raises nothing.
        /// </summary>
        public void SetUnit(IUnitProvider newUnit)
        {
            string formattedValue = FormattedValue;

            if (unit != null)
            {
                unit.UnitChanged -= UnitPropertyChangedHandler;
            }

            unit = newUnit ;

            if (unit != null)
            {
                previousUnitInfo = unit.CurrentUnitInfo;
                unit.UnitChanged += UnitPropertyChangedHandler;

                if (unit.ConversionType == default(ConversionType))
                {
                    if (formattedValue != FormattedValue)
                    {
                        RaiseItemChangedEvent("FormattedValue");
                    }
                }
            }
        }

        /// <summary>
        /// When a range is set, re-assigning Value runs SetValue against it. The value itself is
        /// unchanged, but the state becomes Invalid if the range rejects it, or Modified if the
        /// item was Invalid and the range now accepts it, for example 12 under a new range of 0 to
        /// 20.
        /// </summary>
        private void SetRange(Range<T> newRange)
        {
            if (range != null)
            {
                range.ItemChanged -= OnRangeChanged;
            }

            range = newRange;

            if (range != null)
            {
                range.ItemChanged += OnRangeChanged;
                // Parameter shall automatically check whether value is compliant to range definition
                Value = Value;
            }
        }

        /// <summary>
        /// Assigning the same object again, as judged by Equals, is allowed. A different object
        /// replacing an existing one throws.
        /// </summary>
        internal void SetCommunicationObject(ICommunicationObject<T> communicationObject)
        {
            if (this.communicationObject != null)
            {
                if (this.communicationObject.Equals(communicationObject) == false)
                {
                    throw new Exception("Parameter already assigned ICommunicationObject");
                }
            }

            this.communicationObject = communicationObject;
            ConnectCommunicationObject();
        }
        /// <summary>
        /// Returns false without changing anything when the item's type argument differs from T,
        /// for example an ICommunicationObject&lt;int&gt; offered to a Parameter&lt;double&gt;.
        /// </summary>
        public bool TrySetCommObject(ITransactionItem communicationObject)
        {
            if (communicationObject is ICommunicationObject<T> value)
            {
                SetCommunicationObject(value);
                return true;
            }

            return false;
        }
        /// <summary>
        /// Expects the bag to hold a boxed value of exactly type T under Id. A boxed int will not
        /// unbox to double, and a missing key throws. The value becomes Persistent, or Invalid if
        /// out of range, and is also recorded as the last persistent value.
        /// </summary>
        public void LoadValue(IDictionary<string, object> propertyBag)
        {
            SetValue((T)propertyBag[Id], ValueChangeOrigin.LoadValue, ValueSource.DefaultValue);
            SetLastPersistentValue((T)propertyBag[Id]);
        }
        /// <summary>
        /// Stores the raw field, which with SurfaceConversionOnly is the base-unit value rather
        /// than the displayed one.
        /// </summary>
        public void SaveValue(IDictionary<string, object> propertyBag)
        {
            if (propertyBag.ContainsKey(Id))
            {
                propertyBag[Id] = value;
            }
            else
            {
                propertyBag.Add(Id, value);
            }

            SetLastPersistentValue(Value);

            // Keeps every existing state flag and then adds Persistent.
            ItemState state = ItemState;
            ItemState = ItemState.Persistent | state;

            RaiseItemChangedEvent("LastPersistentValue");
        }
        /// <summary>
        /// When nothing has been recorded for the chosen source, the field still holds default(T)
        /// and that value is set, so check the matching Available flag first. An unlisted source
        /// does nothing.
        /// </summary>
        public void ResetValue(ValueSource source)
        {
            switch (source)
            {
                case ValueSource.DefaultValue:
                    SetValue(DefaultValue, ValueChangeOrigin.ResetValue, source);
                    break;

                case ValueSource.LastPersistenValue:
                    SetValue(lastPersistentValue, ValueChangeOrigin.ResetValue, source);
                    break;

                case ValueSource.LastSynchronizedValue:
                    SetValue(lastSynchronizedValue, ValueChangeOrigin.ResetValue, source);
                    break;
            }
        }

        public string GetDefaultValue()
        {
            // Returns the raw stored values as invariant-culture text, without unit conversion or
            // formatting. The same holds for GetValue and GetLastSynchronizedValue below.
            return Convert.ToString(DefaultValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        public string GetValue()
        {
            return Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        }

        public string GetLastSynchronizedValue()
        {
            return Convert.ToString(LastSynchronizedValue, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The central write path. It detects the change before overwriting value, starts from the
        /// current ItemState, maps the origin to a new state, and lets the range check override
        /// everything. Example: setting Value from 5 to 7 while Synchronized and in range gives
        /// Modified and raises "Value", "ItemState" and, if the text differs, "FormattedValue". A
        /// device read that returns the same value only moves the state to Synchronized.
        /// </summary>
        private void SetValue(T newValue, ValueChangeOrigin origin, ValueSource source)
        {
            bool valueChanged = CheckForChange(value, newValue);
            value = newValue;

            ItemState state = ItemState;
            switch (origin)
            {
                case ValueChangeOrigin.DeviceRead:
                    state = ItemState.Synchronized;
                    break;
                case ValueChangeOrigin.LoadValue:
                    state = ItemState.Persistent;
                    break;
                // Restoring a synchronized or persistent value restores the matching state. A
                // reset to the default marks the item Modified.
                case ValueChangeOrigin.ResetValue:
                    state = source == ValueSource.LastSynchronizedValue ? ItemState.Synchronized
                          : source == ValueSource.LastPersistenValue ? ItemState.Persistent
                          : ItemState.Modified;
                    break;
                case ValueChangeOrigin.ValueProperty:
                case ValueChangeOrigin.SetAttribute:
                    // Also clears an Invalid state when the value is unchanged, which is how Value
                    // = Value re-validates after a range change.
                    if (valueChanged || state == ItemState.Invalid)
                    {
                        state = ItemState.Modified;
                    }
                    break;
            }

            // Comes after the origin mapping so that an out-of-range value is Invalid whatever its
            // origin.
            if (range != null && !range.IsInRange(newValue))
            {
                state = ItemState.Invalid;
            }

            List<string> changedItems = new List<string>();
            if (valueChanged)
            {
                changedItems.Add("Value");
                // Only a real value change refreshes the formattedValue cache.
                if (formattedValue != FormattedValue)
                {
                    formattedValue = FormattedValue;
                    changedItems.Add("FormattedValue");
                }
            }

            if (ItemState != state)
            {
                ItemState = state;
                changedItems.Add("ItemState");
            }

            // Constructor writes stay silent. SetAttribute raises its own event after calling
            // this. The event is raised even when changedItems is empty.
            if (origin != ValueChangeOrigin.Constructor && origin != ValueChangeOrigin.SetAttribute)
            {
                RaiseItemChangedEvent(changedItems);
            }
        }

        private void SetLastPersistentValue(T newValue)
        {
            lastPersitentValueAvailable = true;
            lastPersistentValue = newValue;
        }

        private void SetLastSynchronizedValue(T newValue)
        {
            lastSynchronizedValueAvailable = true;
            lastSynchronizedValue = newValue;
        }
        private void ConnectCommunicationObject()
        {
            if (communicationObject != null)
            {
                communicationObject.ItemReadFromDevice += ItemReadFromDevice;
                communicationObject.ItemWrittenToDevice += ItemWrittenToDevice;
                communicationObject.ItemSynchronizationRequested += ItemSyncRequested;
            }
        }
        /// <summary>
        ///     Returns true if the parameter has minimum range checker defined
        /// </summary>
        public bool GetMinRange(out T minValue)
        {

            if (Range != null )
            {

                RangeElement<T> minRangeElement = Range.RangeElements.Where(x => x.Valid).OrderBy(x => x.MinValue).FirstOrDefault();

                if (minRangeElement != null)
                {
                    if (this.Unit != null)
                    {
                        minValue = this.Unit.GetValue(minRangeElement.MinValue);
                        if (this.formatInfo.DecimalPlaces <= 15)
                        {
                            if (typeof(T) == typeof(double))
                            {
                                if (this.formatInfo.DecimalPlaces > 0)
                                {
                                    // Round the scaled minimum to the number of digits given in DecimalPlaces.
                                    double mv = ((double)(object)minValue);
                                    minValue = (T)(object)Math.Round(mv, this.formatInfo.DecimalPlaces);
                                }
                            }
                        }
                    }
                    else
                    {
                        minValue = minRangeElement.MinValue;
                    }
                    return true;
                }
                else
                {
                    minValue = default;
                    return false;
                }
            }
            minValue = default;
            return false;
        }

        /// <summary>
        ///     Returns true if the parameter has maximum range checker defined
        /// </summary>
        public bool GetMaxRange(out T maxValue)
        {

            if (Range != null )
            {

                RangeElement<T> maxRangeElement = Range.RangeElements.Where(x => x.Valid).OrderByDescending(x => x.MaxValue).FirstOrDefault();

                if (maxRangeElement != null)
                {
                    if (this.Unit != null)
                    {
                        maxValue = this.Unit.GetValue(maxRangeElement.MaxValue);
                        if (this.formatInfo.DecimalPlaces <= 15)
                        {
                            if (typeof(T) == typeof(double))
                            {
                                if (this.formatInfo.DecimalPlaces > 0)
                                {
                                    // Round the scaled maximum to the number of digits given in DecimalPlaces.
                                    double mv = ((double)(object)maxValue);
                                    maxValue = (T)(object)Math.Round(mv, this.formatInfo.DecimalPlaces);
                                }
                            }
                        }
                    }
                    else
                    {
                        maxValue = maxRangeElement.MaxValue;
                    }
                    return true;
                }
                else
                {
                    maxValue=default;
                    return false;
                }
            }
            maxValue = default;
            return false;
        }

        /// <summary>
        /// The cast throws InvalidCastException for a boxed value of another type, and
        /// NullReferenceException for null when T is a value type. With no range, every value
        /// counts as in range.
        /// </summary>
        public bool IsValueInRange(object value)
        {
            T convertedValue = (T) value;
            return this.Range?.IsInRange(convertedValue) ?? true;
        }
        /// <summary>
        /// Converts a base-unit value to the current unit only for SurfaceConversionOnly. For any
        /// other conversion type the value is returned unchanged.
        /// </summary>
        private T GetValue(T value)
        {
            if (unit != null && unit.ConversionType == ConversionType.SurfaceConversionOnly)
            {
                return unit.GetValue(value, unit.BaseUnitInfo, unit.CurrentUnitInfo);
            }

            return value;
        }
        /// <summary>
        /// Returns display pairs for the valid range elements, sorted by their converted minimum.
        /// Plain ranges give (min, max) in the current unit. For BitList, DateSelection and
        /// ValueList formats, each list key that an element accepts gives a (key, key) pair,
        /// unconverted. Distinct removes repeats: keys 1, 2 and 3 with elements accepting 1-2 and
        /// 2-3 give (1,1), (2,2), (3,3). With no range, an empty sequence is returned.
        /// </summary>
        public IEnumerable<LocTools> GetValidRanges()
        {
            var converted = new List<LocTools>();

            if(range is null || range.RangeElements is null)
            {
                return converted;
            }

            var rangeElements = range.RangeElements.Where(range => range != null && range.Valid).OrderBy(RangeUnitConverter);

            IEnumerable<KeyValuePair<T, TextProvider>> formatList = null;

            if (this.FormatInfo != null && this.FormatInfo.Valid)
            {
                if (this.FormatInfo.FormatType == FormatType.BitList || this.FormatInfo.FormatType == FormatType.DateSelection || this.FormatInfo.FormatType == FormatType.ValueList)
                {
                    formatList = this.FormatInfo.ValueList;
                }
            }
            foreach (RangeElement<T> rangeElement in rangeElements)
            {
                if (formatList == null)
                {
                    var minString = Convert.ToString(GetValue(rangeElement.MinValue), System.Globalization.CultureInfo.InvariantCulture);
                    var maxString = Convert.ToString(GetValue(rangeElement.MaxValue), System.Globalization.CultureInfo.InvariantCulture);
                    converted.Add(new LocTools(minString, maxString));
                }
                else
                {
                    var displayValues = GetStringList(rangeElement, formatList);
                    converted.AddRange(displayValues);
                }
            }

            return converted.Distinct();
        }

        /// <summary>
        /// Keeps the order of formatList and skips keys that this element rejects.
        /// </summary>
        private IEnumerable<LocTools> GetStringList(RangeElement<T> range, IEnumerable<KeyValuePair<T, TextProvider>> formatList)
        {
            var returnStringList = new List<LocTools>();

            foreach (KeyValuePair<T, TextProvider> valuePair in formatList)
            {
                if (!range.IsInRange(valuePair.Key))
                {
                    continue;
                }
                var returnValue = Convert.ToString(valuePair.Key, System.Globalization.CultureInfo.InvariantCulture);
                returnStringList.Add(new LocTools(returnValue, returnValue));
            }

            return returnStringList;
        }

        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Re-attaches everything a deserialized instance lacks. SetFormatInfo rebuilds the
        /// formatter and its subscription, SetUnit re-subscribes and resets previousUnitInfo, Range
        /// = Range re-subscribes and re-validates, and the communication object is registered and
        /// its events hooked. base.Initialize runs first.
        /// </summary>
        internal override void Initialize()
        {
            base.Initialize();

            SetFormatInfo(FormatInfo);
            SetUnit(Unit);
            Range = Range;
            CommunicationObject?.RegisterParameter(this, false); 
            ConnectCommunicationObject();
        }

        #endregion Internal Methods
        #region Public Methods

        /// <summary>
        /// Set the value of the designated attribute to the given new value.
        /// Raises the IDeviceModelItem.ItemChanged event, if raiseItemChangedEvent is true.
        /// </summary>
        /// <param name="attributeName">Name of the attribute to set.</param>
        /// <param name="newAttributeValue">The new attribute value.</param>
        /// <param name="raiseItemChangedEvent">Indicator whether the IDeviceModelItem.ItemChanged event shall be raised by this method or not (default true). </param>
        public override bool SetAttribute(string attributeName, object newAttributeValue, bool raiseItemChangedEvent)
        {
            switch (attributeName == "Value") 
            {
                case true:
                    {
                        System.Reflection.PropertyInfo pinfo = GetType().GetRuntimeProperty(attributeName);
                        if (pinfo == null)
                        {
                            throw new ArgumentException("Attribute " + attributeName + " cannot be found in object of type " + GetType().ToString() + ".");
                        }
                        else
                        {
                            if (pinfo.PropertyType == newAttributeValue.GetType())
                            {   
                                if (newAttributeValue is IComparable attribute)
                                {
                                    if (attribute.CompareTo(pinfo.GetValue(this)) != 0)
                                    {
                                        SetValue((T)newAttributeValue, ValueChangeOrigin.SetAttribute, ValueSource.DefaultValue);
                                        if (raiseItemChangedEvent == true)
                                        {
                                            RaiseItemChangedEvent(attributeName);
                                        }

                                        return true;
                                    }
                                    return false;
                                }
                                else
                                {
                                    throw new ArgumentException("Comparable-Property Type does not match new value.");
                                }
                            }
                            else
                            {
                                throw new ArgumentException("Property Type does not match new value for " + attributeName + ": " + newAttributeValue.GetType().ToString() + " given; expected " + pinfo.PropertyType.ToString() + ".");
                            }
                        }
                    }
                default:
                    return base.SetAttribute(attributeName, newAttributeValue, raiseItemChangedEvent);
            }
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Reports the format change, and "FormattedValue" as well when the new format changes the
        /// text compared with the cached value.
        /// </summary>
        private void FormatInfoItemChanged(object sender, ItemChangedEventArgs e)
        {
            List<string> changedItems = new List<string> { "FormatInfo" };
            if (formattedValue != FormattedValue)
            {
                changedItems.Add("FormattedValue");
            }

            RaiseItemChangedEvent(changedItems);
        }

        /// <summary>
        /// With RecalculateInModel the stored value is converted from the unit it was in to the new
        /// one. previousUnitInfo must be updated afterwards, or the next unit change would convert
        /// from the wrong unit. Other conversion types leave the stored value untouched. ItemState
        /// is not changed.
        /// </summary>
        private void UnitPropertyChangedHandler(object sender, UnitChangedEventArgs e)
        {
            List<string> changedItems = new List<string>() { "Unit", "CurrentUnitInfo" };

            if (unit.ConversionType == ConversionType.RecalculateInModel)
            {
                value = unit.GetValue(value, previousUnitInfo, e.NewUnitInfo);
                changedItems.Add("Value");
            }

            previousUnitInfo = e.NewUnitInfo;

            RaiseItemChangedEvent(changedItems);
        }

        /// <summary>
        /// Events carry a ParameterId, and those for other ids are ignored. On failure the state
        /// becomes SynchronizationFailed, and the error message is stored only on the transition
        /// into that state. On success the value is stored as Synchronized, or Invalid if out of
        /// range, and recorded as the last synchronized value.
        /// </summary>
        private void ItemReadFromDevice(object sender, ItemReadEventArgs<T> e)
        {
            if (!e.ParameterId.Equals(Id))
            {
                return;
            }

            if (!e.TransactionSuccessful)
            {
                ItemState state = ItemState.SynchronizationFailed;

                if (ItemState != state)
                {
                    ItemState = state;
                    ErrorMessage = e.ErrorMessage;
                    RaiseItemChangedEvent(new List<string> { "ItemState", "ErrorMessage" });
                }
            }
            else
            {
                // The ValueSource argument is not used for the DeviceRead origin.
                SetValue(e.ReadValue, ValueChangeOrigin.DeviceRead, default(ValueSource));

                SetLastSynchronizedValue(e.ReadValue);
            }
        }

        /// <summary>
        /// A successful write means the current value now matches the device, so it becomes the
        /// last synchronized value. Both branches replace the Initial placeholder state.
        /// </summary>
        private void ItemWrittenToDevice(object sender, TransactionEventArgs e)
        {
            if (!e.ParameterId.Equals(Id))
            {
                return;
            }

            ItemState state = ItemState.Initial;
            List<string> changedItems = new List<string>();

            if (!e.TransactionSuccessful)
            {
                state = ItemState.SynchronizationFailed;
            }
            else
            {
                SetLastSynchronizedValue(value);

                state = ItemState.Synchronized;
            }

            if (ItemState != state) // old value
            {
                ItemState = state;
                changedItems.Add("ItemState");
            }

            // Compares by reference, so an equal message in a different string instance still
            // counts as changed.
            if (!ReferenceEquals(errorMessage, e.ErrorMessage))
            {
                ErrorMessage = e.ErrorMessage;
                changedItems.Add("ErrorMessage");
            }

            RaiseItemChangedEvent(changedItems);
        }

        /// <summary>
        /// Matches on the Id of the parameter carried by the event and marks the item as
        /// synchronizing.
        /// </summary>
        private void ItemSyncRequested(object sender, SyncRequestedEventArgs e)
        {
            if (!e.Parameter.Id.Equals(Id))
            {
                return;
            }

            List<string> changedItems = new List<string> { "ErrorMessage" };

            ItemState = ItemState.SynchronizationRunning;

            RaiseItemChangedEvent(changedItems);
        }

        /// <summary>
        /// Re-validates the current value against the modified range before announcing "Range".
        /// </summary>
        private void OnRangeChanged(object sender, ItemChangedEventArgs e)
        {
            Value = Value;
            RaiseItemChangedEvent("Range");
        }

        /// <summary>
        /// Sort key for GetValidRanges: the element's minimum in the displayed unit.
        /// </summary>
        private T RangeUnitConverter(RangeElement<T> range)
        {
            return GetValue(range.MinValue);
        }

        /// <summary>
        /// The origin decides how SetValue derives the new state and whether it raises an event
        /// itself.
        /// </summary>
        private enum ValueChangeOrigin
        {
            Constructor,
            DeviceRead,
            LoadValue,
            ValueProperty,
            SetAttribute,
            ResetValue,
        }
        #endregion Event Handlers
    }
}
