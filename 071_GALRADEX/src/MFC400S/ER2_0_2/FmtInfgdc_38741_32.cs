/*
 * Defines a two-entry combo set with ids ending in 0 and 1, together with its typed argument and
 * entry type. The container builds each entry from the inherited ValuesGetter and
 * TextResourceManager on first use, and All yields both in a fixed order. The typed argument takes
 * the allowed entries and the two conversion delegates and passes them to ComboTypedArgument. It
 * also re-exposes the selection and the list under IStandardComboMember<T>. Entries fetch and
 * cache each field on first read, keyed by their id and a field name.
 */
using System;
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38741_32<T> : EnumBase
    {
        /// <summary>
        /// Public and settable from outside. Whatever non-null value is stored here is returned by
        /// the property in place of a lazily built entry.
        /// </summary>
        public FmtInfgdc_38741_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0;
        public FmtInfgdc_38741_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1;
        
        public FmtInfgdc_38741_32(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {}
        
        /// <summary>
        /// The entry receives ValuesGetter and TextResourceManager as they are at the moment of
        /// first access, not as they were at construction. After that first read the stored
        /// instance is kept.
        /// </summary>
        public FmtInfgdc_38741_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0 { get { return _Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0 = new FmtInfgdc_38741_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0", this.TextResourceManager)); } }
        public FmtInfgdc_38741_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1 { get { return _Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1 = new FmtInfgdc_38741_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1", this.TextResourceManager)); } }

        /// <summary>
        /// The order is fixed, 0 then 1. Each enumeration reads through the properties, so identity
        /// stays stable across walks unless the public fields are reassigned.
        /// </summary>
        public IEnumerable<FmtInfgdc_38741_32_Item<T>> All
        {
            get
            {
                yield return this.Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50000_68_0;
                yield return this.Tp_Text_ENUM_ITEM_gdc_38741_69_gdc_50007_68_1;
            }
        }
    }
    
    public class FmtInfgdc_38741_32_ItemTypedArgument<T>
        : ComboTypedArgument<T, FmtInfgdc_38741_32_Item<T>>
        , IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public FmtInfgdc_38741_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38741_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38741_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_38741_32_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}
        
        /// <summary>
        /// The setter's cast means only this file's entry type, or null, can be assigned through
        /// the interface. Any other implementation of IStandardComboMember&lt;T&gt; throws
        /// InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (FmtInfgdc_38741_32_Item<T>) value; } }
        /// <summary>
        /// this.AllValues binds to the inherited public member rather than to this explicit one,
        /// which avoids self-recursion. The items are yielded lazily, one per step.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var t in this.AllValues) yield return t; } }
    }
    
    public class FmtInfgdc_38741_32_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// The separate flags let a field whose converted value is null or 0 count as already
        /// fetched.
        /// </summary>
        private bool _Name_isParsed = false;
        private string _Help;
        private bool _Help_isParsed = false;
        private int _Value;
        private bool _Value_isParsed = false;
        private string _Image;
        private bool _Image_isParsed = false;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;

        public FmtInfgdc_38741_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name { get { if (!this._Name_isParsed) { this._Name_isParsed = true; this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name"); } return this._Name; } }
        public string Help { get { if (!this._Help_isParsed) { this._Help_isParsed = true; this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help"); } return this._Help; } }
        /// <summary>
        /// The third argument is a literal field name given together with the id. Value is kept as
        /// an int whatever T is.
        /// </summary>
        public int Value { get { if (!this._Value_isParsed) { this._Value_isParsed = true; this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value"); } return this._Value; } }
        public string Image { get { if (!this._Image_isParsed) { this._Image_isParsed = true; this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image"); } return this._Image; } }
        public string ExtraInformation { get { if (!this._ExtraInformation_isParsed) { this._ExtraInformation_isParsed = true; this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); } return this._ExtraInformation; } }

        /// <summary>
        /// The conversion runs on each interface read and is not cached, while the underlying int
        /// comes from the cached Value property.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}
