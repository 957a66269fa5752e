/*
 * Defines a two-entry enumeration, its item type and an argument adapter.
 * VolumeFlowCyclicDataEnabled lazily creates the entries keyed VolumeFlowSimtp_Enabled_0 and
 * VolumeFlowSimtp_Enabled_1, using the inherited ValuesGetter and TextResourceManager. All yields
 * them in that order. Each item reads each field once through EnumFieldConverter, caches it, and
 * exposes it through IStandardComboMember<T>. The adapter lets an argument holding these items be
 * used through that interface type.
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
    public class VolumeFlowCyclicDataEnabled<T> : EnumBase, ILocalizable
    {
		/// <summary>
		/// Public backing fields, null until first read. An outside assignment replaces what the
		/// property returns, and assigning null makes the next read build a fresh item.
		/// </summary>
		public VolumeFlowCyclicDataEnabled_Item<T> _VolumeFlowSimtp_Enabled_0;
		public VolumeFlowCyclicDataEnabled_Item<T> _VolumeFlowSimtp_Enabled_1;
        public VolumeFlowCyclicDataEnabled(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
		/// <summary>
		/// Creates the item on the first read and returns the same instance afterwards. The key
		/// literal matches the property name, and it is what the item uses for every field lookup.
		/// </summary>
		public VolumeFlowCyclicDataEnabled_Item<T> VolumeFlowSimtp_Enabled_0
        {
            get
            {
                return this._VolumeFlowSimtp_Enabled_0 ?? (this._VolumeFlowSimtp_Enabled_0 = new VolumeFlowCyclicDataEnabled_Item<T>(this.ValuesGetter, "VolumeFlowSimtp_Enabled_0", this.TextResourceManager)); ;
            }
        }
		public VolumeFlowCyclicDataEnabled_Item<T> VolumeFlowSimtp_Enabled_1
        {
            get
            {
                return this._VolumeFlowSimtp_Enabled_1 ?? (this._VolumeFlowSimtp_Enabled_1 = new VolumeFlowCyclicDataEnabled_Item<T>(this.ValuesGetter, "VolumeFlowSimtp_Enabled_1", this.TextResourceManager)); ;
            }
        }
        /// <summary>
        /// Yields entry 0 then entry 1, creating either on demand. Every pass returns the same
        /// stored instances.
        /// </summary>
        public IEnumerable<VolumeFlowCyclicDataEnabled_Item<T>> All
        {
            get
            {
                yield return this.VolumeFlowSimtp_Enabled_0;
                yield return this.VolumeFlowSimtp_Enabled_1;
                yield break;
            }
        }
    }
    /// <summary>
    /// Adapts an IArgument whose combo values are this enumeration's items. The base takes the two
    /// conversions between T and item plus the allowed items. The explicit members re-expose
    /// ValueAsCombo and AllValues as IStandardComboMember&lt;T&gt;.
    /// </summary>
    public class VolumeFlowCyclicDataEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, VolumeFlowCyclicDataEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public VolumeFlowCyclicDataEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VolumeFlowCyclicDataEnabled_Item<T>> toComboMember, TypedArgumentConversion<VolumeFlowCyclicDataEnabled_Item<T>, T> fromComboMember, IEnumerable<VolumeFlowCyclicDataEnabled_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                // The cast lets null through but throws InvalidCastException for any
                // IStandardComboMember<T> that is not a VolumeFlowCyclicDataEnabled_Item<T>. Items
                // of other enumerations, such as FmtInfgdc_42206_32_Item<T>, would therefore be
                // rejected here.
                base.ValueAsCombo = (VolumeFlowCyclicDataEnabled_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each concrete item as the interface type, reading base.AllValues
                // afresh on every enumeration.
                foreach (var item in base.AllValues)
                {
                    yield return item;
                }
                yield break;
            }
        }
    }
    /// <summary>
    /// One entry of this enumeration; each field is fetched by name through the stored getter and
    /// key the first time it is read.
    /// </summary>
    public class VolumeFlowCyclicDataEnabled_Item<T> : IStandardComboMember<T>
    {
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private global::TextResources.ITextResourceManager textResourceManager;
		private string _Name;
        private bool _Name_isParsed;
        public string Name
        {
            get
            {
                // Caching rests on the flag, not on null, so a null Name is cached and not looked
                // up again.
                if (!_Name_isParsed)
                {
                    // The flag is set before the lookup. If Convert throws, later reads return
                    // null without retrying.
                    _Name_isParsed = true;
                    this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
                        this.dataGetter,
                        this.id,
                        "Name");
                }
                return this._Name;
            }
        }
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
		/// Cached as int. It reads 0 before any lookup, and stays 0 on later reads if the first
		/// lookup fails after the flag is set.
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
        /// The int lookup happens once, but its conversion to T runs again on each read.
        /// </summary>
        T IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
            }
        }
        /// <summary>
        /// Converts the cached Name string to an ITextResource on each read. The public Name
        /// property keeps the raw string.
        /// </summary>
        global::TextResources.ITextResource IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(this.Name);
            }
        }
        global::TextResources.ITextResource IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(this.Help);
            }
        }
        string IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
            }
        }
        /// <summary>
        /// Stores the getter, key and resource manager only; no lookup runs until a field is read.
        /// </summary>
        public VolumeFlowCyclicDataEnabled_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
