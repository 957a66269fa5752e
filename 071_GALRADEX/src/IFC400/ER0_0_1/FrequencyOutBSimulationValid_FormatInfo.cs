/*
 * Describes a two-entry enumeration for use in a combo box. The container creates one item object
 * per entry, and each item reads its Name, Help, Value, Image and ExtraInformation fields on
 * demand from the container's ValuesGetter, keyed by the item's id string. The typed argument
 * binds an IArgument to those items. Items are reachable through their concrete type and through
 * IStandardComboMember<T>, which turns the int Value into T and the name and help strings into
 * ITextResource.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using static HMI.Core.ContractGeneration.EnumFieldConverter;

namespace IFC400.ER0_0_1
{
    public class FrequencyOutBSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Each entry property creates its item on first read and keeps it in the public backing
        /// field, so later reads and every pass over All see the same instance. The id string
        /// passed here is the lookup key for all of that item's fields.
        /// </summary>
        public FrequencyOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public FrequencyOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text { get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new FrequencyOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); } }
        public FrequencyOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public FrequencyOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new FrequencyOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); } }
        /// <summary>
        /// Yields entry 0 and then entry 1, always in this order, creating either item on first
        /// enumeration if it is not cached yet.
        /// </summary>
        public IEnumerable<FrequencyOutBSimulationValid_FormatInfo_Item<T>> All { get { yield return SimulationValidValue0_Text; yield return SimulationValidValue1_Text; } }
        public FrequencyOutBSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    }
    /// <summary>
    /// Adapts the base combo argument, which works with the concrete item type, to the
    /// IStandardComboMember&lt;T&gt; view, so every generated enumeration argument can be handled
    /// alike.
    /// </summary>
    public class FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, FrequencyOutBSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FrequencyOutBSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<FrequencyOutBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<FrequencyOutBSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
        /// <summary>
        /// The setter casts back to the concrete item type. Assigning any other
        /// IStandardComboMember&lt;T&gt; implementation therefore throws InvalidCastException,
        /// while null passes the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FrequencyOutBSimulationValid_FormatInfo_Item<T>)value; } 
        /// <summary>
        /// Re-yields the base AllValues one at a time as the interface type, so the base sequence
        /// is enumerated afresh on each pass.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues){ yield return item; } } } 
    }
    public class FrequencyOutBSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        /// <summary>
        /// Only stores its inputs; no field is looked up until a property is first read.
        /// </summary>
        public FrequencyOutBSimulationValid_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private string _Name;
        private bool _Name_isParsed = false;
        /// <summary>
        /// The flag is set before the conversion runs, so the lookup happens at most once. If the
        /// conversion throws, later reads return null without trying again. Help, Value, Image and
        /// ExtraInformation below follow the same pattern with their own field name.
        /// </summary>
        public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");}  return _Name; } }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");}  return _Help; } }
        private int _Value;
        private bool _Value_isParsed = false;
        public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");}  return _Value; } }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");}  return _Image; } }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");}  return _ExtraInformation; } }
        /// <summary>
        /// Converts the cached int to T on every call, so only the raw field lookup is cached and
        /// the conversion is not.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<int>(Value); } }
        /// <summary>
        /// Name and Help reach the interface as ITextResource values built from the cached strings,
        /// while ExtraInformation goes through a string-to-string conversion.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); } }
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); } }
    }
}
