/*
 * Provides the two entries of one parameter as lazily created items, together with a typed
 * argument that serves them through the generic combo-member interface. The set class passes its
 * inherited ValuesGetter and TextResourceManager, plus a fixed id, to each item it builds, and All
 * walks the entries in a fixed order. Items read their display fields and integer value from the
 * getter by id and field name, converting each field once. The typed argument class relies on its
 * base for storage and only adapts the value and the value list to the generic member type.
 */
using System.Collections.Generic;

////////////////////////////////////////////////////////////////////////////////
//                     C O N T R A C T   D O M A I N 
// for ER1_0_0.eFuncParameter_OperatorPasswordEnable
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Two entries, each built at most once per instance while its backing field stays set. An item
    /// captures whichever ValuesGetter the base returns at the moment that item is created.
    /// </summary>
    public class Par_50609_OperatorPasswordEnable_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50609_OperatorPasswordEnable_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager): base(name, environment, textResourceManager){}
        
        /// <summary>
        /// Public backing field. Whatever is assigned here is what the property returns; a null
        /// value makes the next read create a new item.
        /// </summary>
        public Par_50609_OperatorPasswordEnable_FormatInfo_Item<T> _EItem_OFF_Text;
        /// <summary>
        /// First read: _EItem_OFF_Text is null, so a new item with id "eItem_OFF_Text" is built,
        /// stored and returned. The second read finds the stored item and returns it without
        /// building another.
        /// </summary>
        public Par_50609_OperatorPasswordEnable_FormatInfo_Item<T> EItem_OFF_Text
        { get { return _EItem_OFF_Text ?? (_EItem_OFF_Text = new Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>(ValuesGetter, "eItem_OFF_Text", TextResourceManager)); } }
        public Par_50609_OperatorPasswordEnable_FormatInfo_Item<T> _EItem_ON_Text;
        public Par_50609_OperatorPasswordEnable_FormatInfo_Item<T> EItem_ON_Text
        { get { return _EItem_ON_Text ?? (_EItem_ON_Text = new Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>(ValuesGetter, "eItem_ON_Text", TextResourceManager)); } }

        /// <summary>
        /// Lazy iterator that reads EItem_OFF_Text and then EItem_ON_Text each time it is
        /// enumerated. Enumerating it is enough to create both items, and repeated passes return
        /// identical instances.
        /// </summary>
        public IEnumerable<Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>> All
        {
          get
          {
            yield return EItem_OFF_Text;
            yield return EItem_ON_Text;
          }
        }
    }
}

////////////////////////////////////////////////////////////////////////////////
//                     V I E W   M O D E L   S U P P O R T
// for ER1_0_0.eFuncParameter_OperatorPasswordEnable
////////////////////////////////////////////////////////////////////////////////
namespace GALRADEX.ER1_0_0
{
    using Par_50609_OperatorPasswordEnable_FormatInfoValuesGetter = HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter;

    /// <summary>
    /// Typed combo argument over this parameter's items. Its explicit interface members let code
    /// that works with IStandardComboMember&lt;T&gt; use it without knowing the concrete item
    /// class.
    /// </summary>
    public class Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Par_50609_OperatorPasswordEnable_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>> allValues): base(argument, textResourceManager, toComboMember, fromComboMember, allValues){}

        /// <summary>
        /// Reading returns the base ValueAsCombo as the interface type. Writing casts to the
        /// concrete item class, so a foreign member implementation raises InvalidCastException,
        /// while null is accepted by the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Wraps the base AllValues in a new iterator that yields each item unchanged, typed as the
        /// member interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach(var item in AllValues) yield return item; } }
    }

    /// <summary>
    /// One entry; its id and the field name form the lookup key passed to the converter for every
    /// field.
    /// </summary>
    public class Par_50609_OperatorPasswordEnable_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        public Par_50609_OperatorPasswordEnable_FormatInfo_Item(Par_50609_OperatorPasswordEnable_FormatInfoValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
        Par_50609_OperatorPasswordEnable_FormatInfoValuesGetter dataGetter; string id; TextResources.ITextResourceManager textResourceManager;
        
        /// <summary>
        /// The isParsed flag marks a field as read even when the converter returns null, so the
        /// lookup runs once. Because the flag is set first, an exception from Convert is not
        /// retried, and the field then keeps its default.
        /// </summary>
        string _Name; bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
        string _Help; bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
        /// <summary>
        /// Parsed once as an int, then returned from the cached field on each later read.
        /// </summary>
        int _Value; bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
        string _Image; bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
        string _ExtraInformation; bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
        /// <summary>
        /// Converts the cached int to T through ConvertFrom&lt;int&gt; on each call, without
        /// storing the result.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help are turned from their cached strings into ITextResource on every read;
        /// Image and ExtraInformation below pass through a string-to-string conversion.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
