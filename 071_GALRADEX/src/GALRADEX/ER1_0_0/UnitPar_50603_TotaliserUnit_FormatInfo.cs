/*
 * Lists the six selectable entries of one unit parameter and adapts them for a combo-style typed
 * argument. Every entry property builds its item on first access, using the ValuesGetter and
 * TextResourceManager inherited from EnumBase and a fixed id string such as "tp_Liter". All yields
 * the six entries in declaration order. Each item pulls Name, Help, Value, Image and
 * ExtraInformation from the getter by id and field name and keeps the raw results. The typed
 * argument class defers storage to its base and exposes the current value and the value list
 * through the generic IStandardComboMember<T> interface.
 */
using System.Collections.Generic;

////////////////////////////////////////////////////////////////////////////////
//                     C O N T R A C T   D O M A I N 
// for ER1_0_0.eUnitParameter_50603_TotaliserUnit
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Six entries. Each item stores the ValuesGetter returned by the base when the item is
    /// created, so an item built earlier keeps its getter even if the base later returns a
    /// different one.
    /// </summary>
    public class UnitPar_50603_TotaliserUnit_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public UnitPar_50603_TotaliserUnit_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager){}
        
        /// <summary>
        /// Public backing field of Tp_CubicMeter. Code outside may set it, and the property then
        /// returns that object; resetting it to null forces a rebuild on the next read.
        /// </summary>
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_CubicMeter;
        /// <summary>
        /// Lazy creation with ??. The first read builds an item keyed "tp_CubicMeter" and stores
        /// it; every later read returns that stored instance.
        /// </summary>
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_CubicMeter
        { get { return _Tp_CubicMeter ?? (_Tp_CubicMeter = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_CubicMeter", TextResourceManager)); } }
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_Liter;
        /// <summary>
        /// Example: reading Tp_Liter twice. The first read finds _Tp_Liter null and stores a new
        /// item with id "tp_Liter"; the second read returns that same object.
        /// </summary>
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_Liter
        { get { return _Tp_Liter ?? (_Tp_Liter = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_Liter", TextResourceManager)); } }
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_InternationalCubicFoot;
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_InternationalCubicFoot
        { get { return _Tp_InternationalCubicFoot ?? (_Tp_InternationalCubicFoot = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_InternationalCubicFoot", TextResourceManager)); } }
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_UsCustomaryLiquidGallon;
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_UsCustomaryLiquidGallon
        { get { return _Tp_UsCustomaryLiquidGallon ?? (_Tp_UsCustomaryLiquidGallon = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryLiquidGallon", TextResourceManager)); } }
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_ImperialGallon;
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_ImperialGallon
        { get { return _Tp_ImperialGallon ?? (_Tp_ImperialGallon = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_ImperialGallon", TextResourceManager)); } }
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> _Tp_UsCustomaryOilBarrel;
        /// <summary>
        /// Same lazy pattern, keyed "tp_UsCustomaryOilBarrel"; this is the last entry All yields.
        /// </summary>
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> Tp_UsCustomaryOilBarrel
        { get { return _Tp_UsCustomaryOilBarrel ?? (_Tp_UsCustomaryOilBarrel = new UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(ValuesGetter, "tp_UsCustomaryOilBarrel", TextResourceManager)); } }

        /// <summary>
        /// Iterator property: enumeration reads Tp_CubicMeter, Tp_Liter, Tp_InternationalCubicFoot,
        /// Tp_UsCustomaryLiquidGallon, Tp_ImperialGallon and Tp_UsCustomaryOilBarrel in that order.
        /// Taking only the first two creates at most those two items, because each yield runs only
        /// when requested.
        /// </summary>
        public IEnumerable<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>> All
        {
          get
          {
            yield return Tp_CubicMeter;
            yield return Tp_Liter;
            yield return Tp_InternationalCubicFoot;
            yield return Tp_UsCustomaryLiquidGallon;
            yield return Tp_ImperialGallon;
            yield return Tp_UsCustomaryOilBarrel;
          }
        }
    }
}

////////////////////////////////////////////////////////////////////////////////
//                     V I E W   M O D E L   S U P P O R T
// for ER1_0_0.eUnitParameter_50603_TotaliserUnit
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    using UnitPar_50603_TotaliserUnit_FormatInfoValuesGetter = HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter;

    /// <summary>
    /// Combo argument over this parameter's items. It explicitly implements the generic combo
    /// interface so the value can be handled as an IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}

        /// <summary>
        /// The getter returns the base value as the interface type. The setter casts the incoming
        /// member to the concrete item class, so only these items or null can be assigned without
        /// an InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Yields each element of the base AllValues in turn, without copying the sequence, as the
        /// generic member interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach(var item in AllValues) yield return item; } }
    }

    /// <summary>
    /// One unit entry. Its fields are fetched lazily from the values getter using the stored id
    /// together with a fixed field name.
    /// </summary>
    public class UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public UnitPar_50603_TotaliserUnit_FormatInfo_Item(UnitPar_50603_TotaliserUnit_FormatInfoValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
        UnitPar_50603_TotaliserUnit_FormatInfoValuesGetter dataGetter; string id; TextResources.ITextResourceManager textResourceManager;
        
        /// <summary>
        /// Flag-based caching: the flag is set before Convert is called, so a null result is still
        /// cached. If Convert throws, the field stays null (0 for Value), and later reads return
        /// that default without another lookup.
        /// </summary>
        string _Name; bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Help; bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// Converter call keyed by id and "Value", made only on the first read; the int is then
        /// served from _Value.
        /// </summary>
        int _Value; bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        string _Image; bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _ExtraInformation; bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
        /// <summary>
        /// Turns the cached int into T through ConvertFrom&lt;int&gt; on every read; the result is
        /// not stored.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help go from their cached strings to ITextResource on each access, and the
        /// Image and ExtraInformation members below convert string to string, also on each access.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
