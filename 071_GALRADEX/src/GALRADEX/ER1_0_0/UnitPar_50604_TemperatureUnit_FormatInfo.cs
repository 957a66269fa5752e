/*
 * Supplies the four selectable entries of one unit parameter and a typed argument that exposes
 * them as generic combo members. Each entry property builds its item once, passing the base's
 * ValuesGetter and TextResourceManager and an id such as "tp_Kelvin". All returns the entries in
 * declaration order. An item reads Name, Help, Value, Image and ExtraInformation from the getter
 * by id and field name, caching the raw values. The typed argument class leaves storage to its
 * base and only re-types its value and value list for the generic interface.
 */
using System.Collections.Generic;

////////////////////////////////////////////////////////////////////////////////
//                     C O N T R A C T   D O M A I N 
// for ER1_0_0.eUnitParameter_50604_TemperatureUnit
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Four entries. The ValuesGetter is read from the base when each item is created and kept by
    /// that item from then on.
    /// </summary>
    public class UnitPar_50604_TemperatureUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public UnitPar_50604_TemperatureUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager){}
        
        /// <summary>
        /// Public backing field. An assignment from outside replaces the item the property returns,
        /// and null makes the next read build a new one.
        /// </summary>
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> _Tp_DegreeCelsius;
        /// <summary>
        /// First read stores a new item keyed "tp_DegreeCelsius"; the ?? then short-circuits on
        /// every later read and returns that instance.
        /// </summary>
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> Tp_DegreeCelsius
        { get { return _Tp_DegreeCelsius ?? (_Tp_DegreeCelsius = new UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeCelsius", TextResourceManager)); } }
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> _Tp_DegreeFahrenheit;
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> Tp_DegreeFahrenheit
        { get { return _Tp_DegreeFahrenheit ?? (_Tp_DegreeFahrenheit = new UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeFahrenheit", TextResourceManager)); } }
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> _Tp_Kelvin;
        /// <summary>
        /// Example: the first access to Tp_Kelvin creates an item with id "tp_Kelvin"; a call to
        /// All afterwards yields that same object third in the sequence.
        /// </summary>
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> Tp_Kelvin
        { get { return _Tp_Kelvin ?? (_Tp_Kelvin = new UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Kelvin", TextResourceManager)); } }
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> _Tp_DegreeRankine;
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> Tp_DegreeRankine
        { get { return _Tp_DegreeRankine ?? (_Tp_DegreeRankine = new UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeRankine", TextResourceManager)); } }

        /// <summary>
        /// Deferred iterator over Tp_DegreeCelsius, Tp_DegreeFahrenheit, Tp_Kelvin and
        /// Tp_DegreeRankine in that order. Each enumeration re-reads the properties, which create
        /// only the items still missing.
        /// </summary>
        public IEnumerable<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>> All
        {
          get
          {
            yield return Tp_DegreeCelsius;
            yield return Tp_DegreeFahrenheit;
            yield return Tp_Kelvin;
            yield return Tp_DegreeRankine;
          }
        }
    }
}

////////////////////////////////////////////////////////////////////////////////
//                     V I E W   M O D E L   S U P P O R T
// for ER1_0_0.eUnitParameter_50604_TemperatureUnit
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    using UnitPar_50604_TemperatureUnit_FormatInfoValuesGetter = HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter;

    /// <summary>
    /// Combo argument specialised to this parameter's items. The explicit interface members let it
    /// be handled as an IComboTypedArgument over IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}

        /// <summary>
        /// The set side casts to the concrete item class, so a member from another
        /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException; null is passed
        /// on unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Lazily re-yields the base AllValues, one element per step, typed as the generic member
        /// interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach(var item in AllValues) yield return item; } }
    }

    /// <summary>
    /// One temperature unit entry. Its id selects its data in the values getter, and each field is
    /// fetched the first time it is read.
    /// </summary>
    public class UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public UnitPar_50604_TemperatureUnit_FormatInfo_Item(UnitPar_50604_TemperatureUnit_FormatInfoValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
        UnitPar_50604_TemperatureUnit_FormatInfoValuesGetter dataGetter; string id; TextResources.ITextResourceManager textResourceManager;
        
        /// <summary>
        /// The flag, not a null check, records that the lookup ran, so a null result is kept.
        /// Setting the flag before Convert means a thrown conversion leaves the default value
        /// cached with no retry.
        /// </summary>
        string _Name; bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Help; bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// The integer value is looked up once by id and "Value" and then returned from _Value.
        /// </summary>
        int _Value; bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        string _Image; bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _ExtraInformation; bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
        /// <summary>
        /// Re-converts the cached int to T on each call via ConvertFrom&lt;int&gt;.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help turn their cached strings into ITextResource on every read; Image and
        /// ExtraInformation below run their cached strings through a string-to-string conversion
        /// each time.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
