/*
 * Defines an enumeration of eighteen combo entries, their item type and an argument adapter for
 * them. FmtInfgdc_42206_32 creates each FmtInfgdc_42206_32_Item lazily from three inputs: the
 * inherited ValuesGetter, a fixed string key and the inherited TextResourceManager. All yields the
 * items in a fixed order. On first access, each item reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter using its key, caches the result, and exposes these
 * values through IStandardComboMember<T>. FmtInfgdc_42206_32_ItemTypedArgument lets an argument
 * whose combo values are these items be used through that interface type.
 */
using HMI.Core.ContractGeneration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;
using Components.Contract;
using HMI.Core;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Holds the eighteen entries as lazily created items. Construction only hands name,
    /// environment and text resource manager to EnumBase. Each item is built later from the
    /// ValuesGetter and TextResourceManager that the base exposes.
    /// </summary>
    public class FmtInfgdc_42206_32<T> : EnumBase, ILocalizable
    {
		/// <summary>
		/// Backing fields for the entry properties below, null until their property is first read.
		/// Because they are public, a value assigned here from outside is what the property
		/// returns. Assigning null makes the next read build a fresh item.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16;
		public FmtInfgdc_42206_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17;
        /// <summary>
        /// Creates no items; every entry is built on its first read.
        /// </summary>
        public FmtInfgdc_42206_32(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
		/// <summary>
		/// Returns the stored item or, on the first read, creates and stores it through the ??
		/// assignment, so later reads get that same instance. The key literal starts with a
		/// lowercase t, unlike the property name. That literal is what the item passes to
		/// EnumFieldConverter, so renaming the property leaves the lookup unchanged.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// Same lazy pattern as the entry above; every entry property in this class differs only in
		/// its key and backing field.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// The embedded number jumps from 61330 to 61332 here, while the trailing index continues
		/// from 11 to 12 without a gap.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// The embedded number jumps from 61334 to 61392, but the trailing index runs on as 15. The
		/// trailing index, not the embedded number, matches the entry's place in All.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15", this.TextResourceManager)); ;
            }
        }
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// The embedded 61376 is lower than the previous entry's 61393, yet the trailing index 17
		/// and the order in All keep this entry last.
		/// </summary>
		public FmtInfgdc_42206_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17
        {
            get
            {
                return this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17 ?? (this._Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17 = new FmtInfgdc_42206_32_Item<T>(this.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17", this.TextResourceManager)); ;
            }
        }
        /// <summary>
        /// Yields the eighteen items in declaration order, from trailing index 0 to 17. As an
        /// iterator it runs nothing until enumerated, and each step reads the matching property.
        /// Enumeration therefore creates any item not yet built, and a caller that stops early
        /// leaves the rest unbuilt. Every pass returns the same stored instances.
        /// </summary>
        public IEnumerable<FmtInfgdc_42206_32_Item<T>> All
        {
            get
            {
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61319_68_0;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61320_68_1;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61321_68_2;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61322_68_3;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61323_68_4;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61324_68_5;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61325_68_6;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61326_68_7;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61327_68_8;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61328_68_9;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61329_68_10;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61330_68_11;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61332_68_12;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61333_68_13;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61334_68_14;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61392_68_15;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61393_68_16;
                yield return this.Tp_Text_ENUM_ITEM_gdc_42206_69_gdc_61376_68_17;
                yield break;
            }
        }
    }
    /// <summary>
    /// Binds an IArgument to this enumeration's items. The base ComboTypedArgument receives the
    /// conversions between raw T and item plus the sequence of allowed items. The explicit members
    /// below re-expose the base's ValueAsCombo and AllValues through IStandardComboMember&lt;T&gt;,
    /// so callers need not know the concrete item type.
    /// </summary>
    public class FmtInfgdc_42206_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42206_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        /// <summary>
        /// Forwards every parameter unchanged to the base constructor.
        /// </summary>
        public FmtInfgdc_42206_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42206_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42206_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_42206_32_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        /// <summary>
        /// The getter returns the base's item as the interface type. The setter casts back to the
        /// concrete item. Null passes through the cast, but any other IStandardComboMember&lt;T&gt;
        /// implementation that is not an FmtInfgdc_42206_32_Item&lt;T&gt; throws
        /// InvalidCastException before the base sees it. An item of VolumeFlowCyclicDataEnabled is
        /// one example.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                base.ValueAsCombo = (FmtInfgdc_42206_32_Item<T>)value;
            }
        }
        /// <summary>
        /// Re-yields base.AllValues one element at a time so the sequence of concrete items can be
        /// returned as IStandardComboMember&lt;T&gt;. Being an iterator, it reads base.AllValues
        /// anew on each enumeration rather than keeping a copy.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
                yield break;
            }
        }
    }
    /// <summary>
    /// One enumeration entry. It keeps the values getter and key it was given and resolves each
    /// field by name only when that field is first read.
    /// </summary>
    public class FmtInfgdc_42206_32_Item<T> : IStandardComboMember<T>
    {
        /// <summary>
        /// dataGetter and id together select this entry's data; each field lookup below passes both
        /// along with a field name.
        /// </summary>
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private global::TextResources.ITextResourceManager textResourceManager;
		/// <summary>
		/// Cached Name. The separate _Name_isParsed flag, not a null check, records that the lookup
		/// happened, so a null result is cached too and never looked up again.
		/// </summary>
		private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs. If Convert throws, later reads skip the
                    // lookup and return null instead of retrying.
                    _Name_isParsed = true;
                    // Looks up the field named Name for the entry keyed by id, converted to
                    // string.
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                        this.dataGetter,
                        this.id,
                        "Name");
                }
                return this._Name;
            }
        }
		/// <summary>
		/// Help uses the same read-once pattern as Name, with the field name Help.
		/// </summary>
		private string _Help;
        private bool _Help_isParsed;
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                        this.dataGetter,
                        this.id,
                        "Help");
                }
                return this._Help;
            }
        }
		/// <summary>
		/// Value is cached as int. It reads 0 before any lookup, and stays 0 on later reads if the
		/// first lookup throws after the flag is set.
		/// </summary>
		private int _Value;
        private bool _Value_isParsed;
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(
                        this.dataGetter,
                        this.id,
                        "Value");
                }
                return this._Value;
            }
        }
		/// <summary>
		/// Image uses the same read-once pattern, but unlike Name, Help, Value and ExtraInformation
		/// it has no explicit IStandardComboMember&lt;T&gt; member below.
		/// </summary>
		private string _Image;
        private bool _Image_isParsed;
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                        this.dataGetter,
                        this.id,
                        "Image");
                }
                return this._Image;
            }
        }
		/// <summary>
		/// ExtraInformation uses the same read-once pattern, with the field name ExtraInformation.
		/// </summary>
		private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                        this.dataGetter,
                        this.id,
                        "ExtraInformation");
                }
                return this._ExtraInformation;
            }
        }
        /// <summary>
        /// The raw int comes from the cached Value, so the lookup happens once. The
        /// ConvertFrom&lt;int&gt; call to T is repeated on every read of this interface member.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }
        /// <summary>
        /// Turns the cached Name string into an ITextResource through EnumFieldConverter on each
        /// read. The combo interface sees this converted form, while the public Name property gives
        /// the raw string.
        /// </summary>
        global::TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }
        /// <summary>
        /// Converts the cached Help string to an ITextResource on each read, just as the interface
        /// Name does.
        /// </summary>
        global::TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }
        /// <summary>
        /// Routes the cached string through a string-to-string ConvertFrom on each read, so this
        /// member also passes through EnumFieldConverter like the other interface members.
        /// </summary>
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
        /// <summary>
        /// Only stores its arguments. Since no field is read here, construction never triggers a
        /// lookup, and any failure in one surfaces on the first property read.
        /// </summary>
        public FmtInfgdc_42206_32_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
