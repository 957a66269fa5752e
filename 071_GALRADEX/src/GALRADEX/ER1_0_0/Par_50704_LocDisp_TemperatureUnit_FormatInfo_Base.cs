/*
 * Builds a fixed set of four combo entries, one per temperature-unit key, over an inherited enum
 * base, and adapts them for a combo-typed argument. Each entry is created on first request from
 * the inherited ValuesGetter with an id such as "eItem_DV_UNIT_TEMP_KELVIN_Text" and then cached,
 * and All yields all four in order. Each entry converts its Name, Help, Value, Image and
 * ExtraInformation once through that getter. The typed-argument class re-exposes the selected
 * entry and the choice list as IStandardComboMember<T>.
 */
#pragma warning disable 108,162,219,414,443
namespace GALRADEX.ER1_0_0 {
    public class Par_50704_LocDisp_TemperatureUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
        /// <summary>
        /// Public cache for the Celsius entry; if it is cleared to null, the property builds a new
        /// entry.
        /// </summary>
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> _EItem_DV_UNIT_TEMP_CELCIUS_Text;
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> _EItem_DV_UNIT_TEMP_FAHRENHEIT_Text;
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> _EItem_DV_UNIT_TEMP_KELVIN_Text;
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> _EItem_DV_UNIT_TEMP_RANKINE_Text;
    
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
        : base(name, environment, textResourceManager) { }
    
        /// <summary>
        /// Creates the entry with id "eItem_DV_UNIT_TEMP_CELCIUS_Text" on the first read and
        /// returns the stored one afterwards. The id spelling is the lookup key passed on to the
        /// item.
        /// </summary>
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> EItem_DV_UNIT_TEMP_CELCIUS_Text { get { return _EItem_DV_UNIT_TEMP_CELCIUS_Text ?? (_EItem_DV_UNIT_TEMP_CELCIUS_Text = new Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_TEMP_CELCIUS_Text", TextResourceManager)); } }
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> EItem_DV_UNIT_TEMP_FAHRENHEIT_Text { get { return _EItem_DV_UNIT_TEMP_FAHRENHEIT_Text ?? (_EItem_DV_UNIT_TEMP_FAHRENHEIT_Text = new Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_TEMP_FAHRENHEIT_Text", TextResourceManager)); } }
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> EItem_DV_UNIT_TEMP_KELVIN_Text { get { return _EItem_DV_UNIT_TEMP_KELVIN_Text ?? (_EItem_DV_UNIT_TEMP_KELVIN_Text = new Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_TEMP_KELVIN_Text", TextResourceManager)); } }
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> EItem_DV_UNIT_TEMP_RANKINE_Text { get { return _EItem_DV_UNIT_TEMP_RANKINE_Text ?? (_EItem_DV_UNIT_TEMP_RANKINE_Text = new Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "eItem_DV_UNIT_TEMP_RANKINE_Text", TextResourceManager)); } }
       
        /// <summary>
        /// Runs only when enumerated; it reads the four properties in order (CELCIUS, FAHRENHEIT,
        /// KELVIN, RANKINE), so any missing entries are created then.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>> All 
        {
            get
            {
                yield return EItem_DV_UNIT_TEMP_CELCIUS_Text;
    yield return EItem_DV_UNIT_TEMP_FAHRENHEIT_Text;
    yield return EItem_DV_UNIT_TEMP_KELVIN_Text;
    yield return EItem_DV_UNIT_TEMP_RANKINE_Text;
            }
        }
    }

    /// <summary>
    /// Adapts a temperature-unit combo argument to the general combo interface by forwarding to the
    /// inherited typed members.
    /// </summary>
    public class Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> >, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T> >, HMI.Core.IArgument
    {
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> > toComboMember, HMI.Core.TypedArgumentConversion<Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> > allValues)
        : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return ValueAsCombo; }
            // Casts back to the temperature-unit entry type; a null value passes, and any other
            // implementation throws InvalidCastException.
            set { ValueAsCombo = (Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T>)value; }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Upcasts each inherited value lazily, re-reading the source on every enumeration.
                foreach (var o in AllValues)
                    yield return o;
            }
        }
    }
    
    /// <summary>
    /// One temperature-unit choice, looked up by its id through dataGetter.
    /// </summary>
    public class Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// A flag set to true marks its field as loaded, even when the loaded value is null or 0.
        /// </summary>
        string _Name;
        bool _Name_isParsed = false;
        string _Help;
        bool _Help_isParsed = false;
        int _Value;
        bool _Value_isParsed = false;
        string _Image;
        bool _Image_isParsed = false;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed = false;
        
        public Par_50704_LocDisp_TemperatureUnit_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// Marks Name as parsed, then converts it for this id and returns Item2. For KELVIN, the
        /// first read uses id "eItem_DV_UNIT_TEMP_KELVIN_Text" with field "Name", and further reads
        /// skip the getter.
        /// </summary>
        public string Name { get { return _Name_isParsed ? _Name : (_Name = (_Name_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2); } }
        public string Help { get { return _Help_isParsed ? _Help : (_Help = (_Help_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2); } }
        public int Value { get { return _Value_isParsed ? _Value : (_Value = (_Value_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2); } }
        public string Image { get { return _Image_isParsed ? _Image : (_Image = (_Image_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2); } }
        public string ExtraInformation { get { return _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation = (_ExtraInformation_isParsed = true, HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2); } }

        /// <summary>
        /// Converts the cached int to T, and the Name and Help strings to ITextResource, each time
        /// the combo framework asks.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);  } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}

#pragma warning restore 108,162,219,414,443
