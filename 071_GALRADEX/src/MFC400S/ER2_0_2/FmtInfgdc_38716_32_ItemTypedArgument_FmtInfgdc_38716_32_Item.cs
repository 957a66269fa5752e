/*
 * Defines a four-entry combo set, an argument wrapper that offers those entries as a drop-down
 * choice, and the entry type itself. The container builds each entry on first access from its
 * inherited ValuesGetter and a fixed id string, and All hands them out in a fixed order. Each
 * entry fetches its Name, Help, Value, Image and ExtraInformation through EnumFieldConverter with
 * that getter and id, then caches them. The wrapper exposes the same entries as
 * IStandardComboMember<T> for callers that only know the standard interface.
 */
using System;
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38716_32<T> : EnumBase
    {
        /// <summary>
        /// These backing fields are public, so outside code can assign them. A non-null value put
        /// here is what the matching property returns, and setting one to null makes the next read
        /// build a fresh entry.
        /// </summary>
        public FmtInfgdc_38716_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0;
        public FmtInfgdc_38716_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1;
        public FmtInfgdc_38716_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2;
        public FmtInfgdc_38716_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3;
        
        public FmtInfgdc_38716_32(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {}
        
        /// <summary>
        /// The ?? creates the entry only while the field is null and stores it, so later reads
        /// return the same instance. The id is the property name with a lowercase first letter, and
        /// the entry uses it as the key for each field lookup.
        /// </summary>
        public FmtInfgdc_38716_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0 { get { return _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0 = new FmtInfgdc_38716_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0", this.TextResourceManager)); } }
        public FmtInfgdc_38716_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1 { get { return _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1 = new FmtInfgdc_38716_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1", this.TextResourceManager)); } }
        public FmtInfgdc_38716_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2 { get { return _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2 = new FmtInfgdc_38716_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2", this.TextResourceManager)); } }
        public FmtInfgdc_38716_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3 { get { return _Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3 = new FmtInfgdc_38716_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3", this.TextResourceManager)); } }

        /// <summary>
        /// This is an iterator, so nothing runs until it is enumerated. The first walk creates any
        /// missing entries through the properties, and later walks yield the same objects in the
        /// order of the id suffixes 0 to 3.
        /// </summary>
        public IEnumerable<FmtInfgdc_38716_32_Item<T>> All
        {
            get
            {
                yield return this.Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62031_68_0;
                yield return this.Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62032_68_1;
                yield return this.Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62033_68_2;
                yield return this.Tp_Text_ENUM_ITEM_gdc_38716_69_gdc_62038_68_3;
            }
        }
    }
    
    public class FmtInfgdc_38716_32_ItemTypedArgument<T>
        : ComboTypedArgument<T, FmtInfgdc_38716_32_Item<T>>
        , IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public FmtInfgdc_38716_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38716_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38716_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_38716_32_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {}
        
        /// <summary>
        /// The setter casts back to this file's entry type. An IStandardComboMember&lt;T&gt; of any
        /// other type throws InvalidCastException, while null passes the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (FmtInfgdc_38716_32_Item<T>) value; } }
        /// <summary>
        /// An explicit interface member can't be reached by simple name, so this.AllValues binds to
        /// the inherited member and does not recurse. Each entry is yielded again only to widen its
        /// type, and this happens on every enumeration.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var t in this.AllValues) yield return t; } }
    }
    
    public class FmtInfgdc_38716_32_Item<T>
        : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Every field has its own parsed flag instead of a null check, so a value that converts to
        /// null or 0 is still fetched only once.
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

        public FmtInfgdc_38716_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        /// <summary>
        /// The flag is set before Convert runs. If the conversion throws, the field keeps its
        /// default, and later reads return that default without trying again.
        /// </summary>
        public string Name { get { if (!this._Name_isParsed) { this._Name_isParsed = true; this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name"); } return this._Name; } }
        public string Help { get { if (!this._Help_isParsed) { this._Help_isParsed = true; this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help"); } return this._Help; } }
        public int Value { get { if (!this._Value_isParsed) { this._Value_isParsed = true; this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value"); } return this._Value; } }
        public string Image { get { if (!this._Image_isParsed) { this._Image_isParsed = true; this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image"); } return this._Image; } }
        public string ExtraInformation { get { if (!this._ExtraInformation_isParsed) { this._ExtraInformation_isParsed = true; this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation"); } return this._ExtraInformation; } }

        /// <summary>
        /// The interface members convert again on every call, starting from the cached public
        /// values. A caller holding the entry as IStandardComboMember&lt;T&gt; sees these converted
        /// forms, while a caller holding the concrete type sees the raw strings and int.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); } }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); } }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
    }
}
