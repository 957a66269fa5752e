/*
 * Defines the selectable entries of one parameter and adapts them for use as a combo-style typed
 * argument. The set class builds one item per entry the first time it is read. Each item receives
 * the ValuesGetter and TextResourceManager inherited from the base, plus a fixed id string, and
 * All yields the entries in a fixed order. Each item reads its Name, Help, Value, Image and
 * ExtraInformation from that getter by id and field name, and caches the raw result. The typed
 * argument class hands its constructor arguments to its base and re-exposes its current value and
 * value list through the generic combo-member interface.
 */
using System.Collections.Generic;

////////////////////////////////////////////////////////////////////////////////
//                     C O N T R A C T   D O M A I N 
// for ER1_0_0.eUnitParameter_50600_Totaliser1Function
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Holds two entries. An item keeps the ValuesGetter that the base returns when the item is
    /// created, so the getter in place at the first read of an entry property is the one that item
    /// uses for good.
    /// </summary>
    public class Par_50600_Totaliser1Function_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50600_Totaliser1Function_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager){}
        
        /// <summary>
        /// Backing field for the lazy property below. It is public, so code that assigns it
        /// replaces the cached item, and setting it to null makes the next read of the property
        /// build a fresh item.
        /// </summary>
        public Par_50600_Totaliser1Function_FormatInfo_Item<T> _EItem_TOTALISER_INCREMENTAL_MODE_Text;
        /// <summary>
        /// Created on first read through ??: while the field is null, a new item keyed
        /// "eItem_TOTALISER_INCREMENTAL_MODE_Text" is stored and returned, and every later read
        /// returns that same instance.
        /// </summary>
        public Par_50600_Totaliser1Function_FormatInfo_Item<T> EItem_TOTALISER_INCREMENTAL_MODE_Text
        { get { return _EItem_TOTALISER_INCREMENTAL_MODE_Text ?? (_EItem_TOTALISER_INCREMENTAL_MODE_Text = new Par_50600_Totaliser1Function_FormatInfo_Item<T>(ValuesGetter, "eItem_TOTALISER_INCREMENTAL_MODE_Text", TextResourceManager)); } }
        public Par_50600_Totaliser1Function_FormatInfo_Item<T> _EItem_TOTALISER_DECREMENTAL_MODE_Text;
        public Par_50600_Totaliser1Function_FormatInfo_Item<T> EItem_TOTALISER_DECREMENTAL_MODE_Text
        { get { return _EItem_TOTALISER_DECREMENTAL_MODE_Text ?? (_EItem_TOTALISER_DECREMENTAL_MODE_Text = new Par_50600_Totaliser1Function_FormatInfo_Item<T>(ValuesGetter, "eItem_TOTALISER_DECREMENTAL_MODE_Text", TextResourceManager)); } }

        /// <summary>
        /// Iterator property: nothing runs until it is enumerated. Each pass reads the two entry
        /// properties in declaration order, so the first pass creates any item not yet built, and
        /// later passes yield the same instances.
        /// </summary>
        public IEnumerable<Par_50600_Totaliser1Function_FormatInfo_Item<T>> All
        {
          get
          {
            yield return EItem_TOTALISER_INCREMENTAL_MODE_Text;
            yield return EItem_TOTALISER_DECREMENTAL_MODE_Text;
          }
        }
    }
}

////////////////////////////////////////////////////////////////////////////////
//                     V I E W   M O D E L   S U P P O R T
// for ER1_0_0.eUnitParameter_50600_Totaliser1Function
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    using Par_50600_Totaliser1Function_FormatInfoValuesGetter = HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter;

    /// <summary>
    /// Combo argument whose members are this parameter's items. It implements IComboTypedArgument
    /// over IStandardComboMember&lt;T&gt; explicitly, so callers that only know the generic member
    /// type can still read and set the value.
    /// </summary>
    public class Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, Par_50600_Totaliser1Function_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50600_Totaliser1Function_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50600_Totaliser1Function_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50600_Totaliser1Function_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}

        /// <summary>
        /// The setter casts back to the concrete item type. Assigning a member of any other
        /// IStandardComboMember&lt;T&gt; implementation therefore throws InvalidCastException,
        /// while null passes through the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (Par_50600_Totaliser1Function_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Re-yields the base AllValues lazily, one item at a time, typed as the generic member
        /// interface and in the order the base sequence gives.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach(var item in AllValues) yield return item; } }
    }

    /// <summary>
    /// One entry, identified by its id string, whose fields are fetched from the values getter only
    /// when first read.
    /// </summary>
    public class Par_50600_Totaliser1Function_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50600_Totaliser1Function_FormatInfo_Item(Par_50600_Totaliser1Function_FormatInfoValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
        Par_50600_Totaliser1Function_FormatInfoValuesGetter dataGetter; string id; TextResources.ITextResourceManager textResourceManager;
        
        /// <summary>
        /// Each field has its own isParsed flag instead of a null test, so a null result is cached
        /// as well. The flag is set before the conversion runs, so if Convert throws, later reads
        /// return null (or 0 for Value) without calling it again.
        /// </summary>
        string _Name; bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Help; bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// Read as int and cached; the explicit interface Value below turns this int into T.
        /// </summary>
        int _Value; bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        string _Image; bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _ExtraInformation; bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
        /// <summary>
        /// The explicit members convert the cached raw fields again on every read and do not cache
        /// the result: Value goes from int to T, Name and Help from string to ITextResource, and
        /// Image and ExtraInformation from string to string.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
