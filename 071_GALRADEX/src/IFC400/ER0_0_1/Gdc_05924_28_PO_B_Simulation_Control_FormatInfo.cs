/*
 * Defines a two-entry enumeration with lazily created items, per-field lazy lookups through the
 * container's ValuesGetter, and a typed argument that exposes the items as
 * IStandardComboMember<T>. The entry ids begin with a lowercase "gdc", unlike the property names.
 * Because the lookup uses only the id string, renaming a property does not change which data an
 * item reads. The contract class further down builds one container of this type for its first
 * argument and searches it to map stored values to items.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using static HMI.Core.ContractGeneration.EnumFieldConverter;

namespace IFC400.ER0_0_1
{
    public class Gdc_05924_28_PO_B_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05924_36_0_Text;
        /// <summary>
        /// Creates and caches the item on first read, which gives callers a stable instance to
        /// compare against the result of a combo lookup.
        /// </summary>
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05924_36_0_Text { get { return _Gdc_05924_36_0_Text ?? (_Gdc_05924_36_0_Text = new Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05924_36_0_Text", TextResourceManager)); } }
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05924_36_1_Text;
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05924_36_1_Text { get { return _Gdc_05924_36_1_Text ?? (_Gdc_05924_36_1_Text = new Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05924_36_1_Text", TextResourceManager)); } }
        /// <summary>
        /// Fixed order, entry 0 then entry 1, which is also the order in which a first-match search
        /// over All tries the entries.
        /// </summary>
        public IEnumerable<Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>> All { get { yield return Gdc_05924_36_0_Text; yield return Gdc_05924_36_1_Text; } }
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    }
    public class Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
        /// <summary>
        /// The downcast in the setter accepts only this file's item type or null; any other member
        /// implementation throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T>)value; } 
        /// <summary>
        /// Each enumeration walks the base AllValues again, yielding each item as the interface
        /// type.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues){ yield return item; } } } 
    }
    public class Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        /// <summary>
        /// The constructor does no lookup, so a bad id only shows up when a field is first read.
        /// </summary>
        public Gdc_05924_28_PO_B_Simulation_Control_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private string _Name;
        private bool _Name_isParsed = false;
        /// <summary>
        /// The parsed flag is raised before the lookup. Each field is converted at most once per
        /// item, and if that conversion throws, the field stays null (or 0 for Value) on later
        /// reads.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");}  return _Name; } }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");}  return _Help; } }
        private int _Value;
        private bool _Value_isParsed = false;
        /// <summary>
        /// This int is the number the contract's conversions compare with and convert back to T.
        /// </summary>
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");}  return _Value; } }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");}  return _Image; } }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");}  return _ExtraInformation; } }
        /// <summary>
        /// The T value is reconverted from the cached int on every access.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// The interface's text members are built from the cached strings on each access.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
