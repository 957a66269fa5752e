/*
 * Models a unit choice as an integer parameter whose value is the code of the selected unit. The
 * constructor turns a list of unit descriptions into a value list and single-value ranges, so only
 * listed codes are accepted. When the coded value changes, the ItemChanged handler raises
 * UnitChanged with the newly selected unit. GetValue converts numbers from the base unit into the
 * current unit when the conversion type asks for recalculation, and otherwise returns them
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DeviceModel.GenericDeviceModel;
using DeviceModel.LocalizationModel;
using DeviceModel.ParameterModel.ScalarParameter;
using ProtoBuf;

namespace DeviceModel.UnitModel
{
    [ProtoContract(AsReferenceDefault = true)]
    [System.Runtime.Serialization.DataContract]
    [System.Runtime.Serialization.KnownType(typeof(Range<string>))]
    [System.Runtime.Serialization.KnownType(typeof(Range<int>))]
    [System.Runtime.Serialization.KnownType(typeof(Range<uint>))]
    [System.Runtime.Serialization.KnownType(typeof(Range<double>))]
    [System.Runtime.Serialization.KnownType(typeof(Range<DateTime>))]
    [System.Runtime.Serialization.KnownType(typeof(Range<byte>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<string>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<int>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<uint>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<double>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<DateTime>))]
    [System.Runtime.Serialization.KnownType(typeof(FormatInfo<byte>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<string>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<int>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<uint>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<double>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<DateTime>))]
    [System.Runtime.Serialization.KnownType(typeof(Formatter<byte>))]
    public class UnitSelector : Parameter<int>, IUnitProvider
    {
        #region Fields

        /// <summary>
        /// Stays null until BaseUnitInfo is first read, unless it is assigned or deserialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        private IUnitInfo baseUnitInfo;
        [System.Runtime.Serialization.DataMember]
        private List<IUnitInfo> selectableUnits = new List<IUnitInfo>();
        /// <summary>
        /// Backing delegate for UnitChanged, updated without locks by the accessors below.
        /// </summary>
        private UnitChangedEvent _UnitChanged;
        [System.Runtime.Serialization.DataMember]
        [ProtoMember(2)]
        [DefaultValue(ConversionType.DisplayOnly)]
        private ConversionType conversionType = ConversionType.DisplayOnly;
        #endregion
        #region
        /// <summary>
        /// Subscribes no handler itself; Initialize attaches OnValueChanged.
        /// </summary>
        public UnitSelector()
        {

        }
        #endregion

        /// <summary>
        /// Unit, format and range go to the base as null and are filled in below from the units.
        /// </summary>
        public UnitSelector(string id, ItemClassification classification, TextProvider textProvider, bool valid, int defaultValue, bool isFunction, bool readOnly, Validation validation, string image, ConversionType conversionType, params IUnitInfo[] selectableUnits)
            : base(id: id, classification: classification, textProvider: textProvider, valid: valid, defaultValue: defaultValue, unit: null, formatInfo: null, range: null, isFunction: isFunction, readOnly: readOnly, validation: validation, image: image, cyclicObjectNumber: 0)
        {
            this.conversionType = conversionType;
            ItemChanged += OnValueChanged;
            var vals = new Dictionary<int, TextProvider>();
            foreach (var unitInfo in selectableUnits)
            {
                try
                {
                    // A second unit with the same UnitCode makes Add throw before that unit
                    // reaches selectableUnits, so only the first unit for each code is kept. Each
                    // label is stored only under the "en" key.
                    vals.Add(unitInfo.UnitCode,
                        new TextProvider(
                            id: "UnitSelector.Unit_Code." + unitInfo.UnitCode,
                            values: new Dictionary<TextType, Dictionary<string, string>>
                            {
                                { TextType.LABEL, new Dictionary<string, string> { {"en", unitInfo.UnitText } } }
                            }
                        ));
                    this.selectableUnits.Add(unitInfo);
                }
                catch (ArgumentException e)
                {
                    // a valueList co be constructed from an Enumeration. This ensures there are no duplicates.
                }
            }
            // The value list pairs each accepted code with the label built above.
            formatInfo = new FormatInfo<int>(id: "UnitSelector.UnitCode." + id, formatType: FormatType.ValueList, valueList: vals);

            // Builds one range element per code with min equal to max. For example, codes 1001 and
            // 1010 give [1001,1001] and [1010,1010], so numbers between the listed codes fall
            // outside every element.
            var ranges = new List<RangeElement<int>>();
            foreach (var valTuple in vals)
            {
                ranges.Add(new RangeElement<int>(
                    id: "UnitSelector.UnitCode.Range." + valTuple.Key,
                    minValue: valTuple.Key,
                    maxValue: valTuple.Key));
            }
            range = new Range<int>(
                id: "UnitSelector.UnitCode.Range." + id,
                rangeElements: ranges);
        }


        private void OnValueChanged(object sender, ItemChangedEventArgs args)
        {
            // Only a change that lists "CodedValue" raises UnitChanged; changes to other
            // attributes are ignored.
            if (args.ChangedAttributes.Contains("CodedValue"))
            {
                NotifyOnChanged();
            }
        }

        internal override void Initialize()
        {
            base.Initialize();
            ItemChanged += OnValueChanged;
        }

        #region Public Properties

        public ConversionType ConversionType
        {
            get { return conversionType; }
            set { conversionType = value; }
        }

        public IUnitInfo BaseUnitInfo
        {
            // Falls back to the first selectable unit whose code equals DefaultValue and caches
            // it. If none matches, the field stays null and the list is searched again on the next
            // read.
            get { return baseUnitInfo ?? (baseUnitInfo = selectableUnits.FirstOrDefault(unit => unit.UnitCode.Equals(DefaultValue))); }
            set { baseUnitInfo = value; }
        }

        public IUnitInfo CurrentUnitInfo
        {
            // Finds the unit whose code equals the parameter's current value, using the inherited
            // value member. Returns null when the value is not a listed code.
            get { return selectableUnits.FirstOrDefault(unit => unit.UnitCode.Equals(value)); }
        }

        /// <summary>
        /// Exposes the units as BasicModelItem for protobuf field 1 with reference tracking. Every
        /// IUnitInfo stored here must also be a BasicModelItem, or the casts throw when the list is
        /// enumerated or restored.
        /// </summary>
        [ProtoMember(1, AsReference = true, OverwriteList = true)]
        private IEnumerable<BasicModelItem> selectableUnitsSetGet
        {
            get { return selectableUnits?.Cast<BasicModelItem>(); }
            set { selectableUnits = value?.Cast<IUnitInfo>().ToList(); }
        }

        [ProtoMember(3, AsReference = true)]
        private BasicModelItem basUnitInfoSetGet
        {
            // Reads the field rather than BaseUnitInfo, so a base unit that was never resolved is
            // not forced here.
            get { return (BasicModelItem)baseUnitInfo; }
            set { baseUnitInfo = (IUnitInfo)value; }
        }
        #endregion Public Properties

        public event UnitChangedEvent UnitChanged
        {
            add
            {
                UnitChangedEvent compareExchange = _UnitChanged;
                UnitChangedEvent oldHandler;
                // Compare-and-swap loop: if another thread replaced the delegate between the read
                // and the exchange, CompareExchange returns the newer delegate and the combine is
                // retried on it. This way no concurrent subscription is lost.
                do
                {
                    oldHandler = compareExchange;
                    UnitChangedEvent newHandler = (UnitChangedEvent)Delegate.Combine(oldHandler, value);
                    compareExchange = System.Threading.Interlocked.CompareExchange(ref _UnitChanged, newHandler, oldHandler);
                } while (compareExchange != oldHandler);
            }
            remove
            {
                UnitChangedEvent compareExchange = _UnitChanged;
                UnitChangedEvent oldHandler;
                // Same retry loop as add, but using Delegate.Remove.
                do
                {
                    oldHandler = compareExchange;
                    UnitChangedEvent newHandler = (UnitChangedEvent)Delegate.Remove(oldHandler, value);
                    compareExchange = System.Threading.Interlocked.CompareExchange(ref _UnitChanged, newHandler, oldHandler);
                } while (compareExchange != oldHandler);
            }
        }

        public T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue)
        {
            // The value changes only for RecalculateInModel with T as double and both units given.
            // Any other conversion type, any other T, or a null unit returns the input as is.
            switch (ConversionType)
            {
                case ConversionType.DisplayOnly:
                    return value;
                case ConversionType.RecalculateInModel:
                    if (typeof(T) == typeof(double) && currentUnitValue != null && newUnitValue != null)
                    {
                        // The math runs in decimal; a double outside decimal's range makes
                        // Convert.ToDecimal throw OverflowException.
                        var doubleVal = Convert.ToDecimal(value);

                        if (currentUnitValue.UnitCode == newUnitValue.UnitCode)
                        {
                            return value;
                        }
                        // Values already in the base unit skip this step; both the offset and
                        // the factor come from currentUnitValue.
                        if (currentUnitValue.UnitCode != BaseUnitInfo.UnitCode)
                        {
                            // Converts back to the base unit as (value - offset) / factor. For
                            // example, 5000 with Factor 1000 and Offset 0 gives 5; a Factor of 0
                            // throws DivideByZeroException.
                            doubleVal = (doubleVal - Convert.ToDecimal(currentUnitValue.Offset)) / Convert.ToDecimal(currentUnitValue.Factor);
                        }

                        // Converts into the new unit as base * factor + offset. For example, 5
                        // with Factor 100 and Offset 0 gives 500.
                        var computedVal = doubleVal * Convert.ToDecimal(newUnitValue.Factor) + Convert.ToDecimal(newUnitValue.Offset);

                        // ChangeType turns the decimal back into double, which T is known to be on
                        // this path.
                        return (T)Convert.ChangeType(computedVal, typeof(T));
                    }
                    return value;
            }

            return value;
        }

        public T GetValue<T>(T value)
        {
            // Treats the input as a base-unit value and converts it to the selected unit. An
            // unlisted code gives a null CurrentUnitInfo and leaves the value unchanged.
            return GetValue(value, BaseUnitInfo, CurrentUnitInfo);
        }

        private void NotifyOnChanged()
        {
            // Copying the delegate first means an unsubscribe on another thread between the null
            // check and the call cannot leave it null.
            UnitChangedEvent holder = _UnitChanged;
            if (holder == null) return;
            holder(this, new UnitChangedEventArgs(CurrentUnitInfo));
        }
    }
}
