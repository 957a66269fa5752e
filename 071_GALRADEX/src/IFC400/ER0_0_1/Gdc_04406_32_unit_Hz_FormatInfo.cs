namespace IFC400.ER0_0_1 {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Components = Components.Contract;
    using NE107.Plugin.Contract;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using EnumFieldConverter = HMI.Core.ContractGeneration.EnumFieldConverter;
    
    /// <summary>Component enum container <c>IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo`1</c></summary>
    public class Gdc_04406_32_unit_Hz_FormatInfo<T> : EnumBase, ILocalizable {
        /// <summary>
        /// This enum has a single option, so All always yields exactly one item.
        /// </summary>
        public Gdc_04406_32_unit_Hz_FormatInfo_Item<T> _Tp_Hertz;
        
        public Gdc_04406_32_unit_Hz_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        /// <summary>Element <c>Tp_Hertz</c> of enum type <c>IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo`1Item</c></summary>
        public Gdc_04406_32_unit_Hz_FormatInfo_Item<T> Tp_Hertz {
            get {
                // The lookup key is "tp_Hertz", with a lowercase first letter, and differs from
                // the property name. The key must match the stored data, not the C# name.
                return _Tp_Hertz ?? (_Tp_Hertz = new Gdc_04406_32_unit_Hz_FormatInfo_Item<T>(ValuesGetter, "tp_Hertz", TextResourceManager));
            }
        }
        /// <summary>Property <c>All</c> representing generic enumerator for enumerating enum values</summary>
        public IEnumerable<Gdc_04406_32_unit_Hz_FormatInfo_Item<T>> All { 
            get {
                // Because there is only one option, any raw value that does not equal its Value
                // resolves to no selection.
                yield return Tp_Hertz;
            }
        }
    }
    
    /// <summary>Component type safe combo <c>IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument`1</c> - type safe converter class for combo type <c>IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_Item</c></summary>
    public class Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_04406_32_unit_Hz_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {
        public Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_04406_32_unit_Hz_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_04406_32_unit_Hz_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_04406_32_unit_Hz_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }
        /// <summary>
        /// Exposes the typed selection through the general combo interface.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { 
            get {
                return base.ValueAsCombo;
            } 
            set {
                // Setting a member of any other item type throws InvalidCastException.
                base.ValueAsCombo = ((Gdc_04406_32_unit_Hz_FormatInfo_Item<T>)(value));
            } 
        }
        /// <summary>
        /// Re-yields the typed options so they can be returned as the interface type.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { 
            get {
                foreach (var e in AllValues) {
                    yield return e;
                }
            }
        }
    }
    
    /// <summary>Component enum item container <c>IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo`1Item</c></summary>
    public class Gdc_04406_32_unit_Hz_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
        /// <summary>
        /// Source of the raw field data for this item. Every property below looks up its own field
        /// through it, keyed by id.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each field has a flag that records whether it has been loaded, because a null or zero
        /// result cannot mark "not yet loaded".
        /// </summary>
        private bool _Name_isParsed;
        private string _Help;
        private bool _Help_isParsed;
        private int _Value;
        private bool _Value_isParsed;
        private string _Image;
        private bool _Image_isParsed;
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public Gdc_04406_32_unit_Hz_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>text resource containing description of enum field in current language. Stores result to member field <c>_Name</c> of type <c>string</c> (reusable)</summary>
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is set before the lookup, so the lookup runs at most once even if
                    // it throws.
                    _Name_isParsed = true;
                    _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        /// <summary>help test resource describing the current enu value. Stores result to member field <c>_Help</c> of type <c>string</c> (reusable)</summary>
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>Represents the valying value of an element of combo type. Stores result to member field <c>_Value</c> of type <c>int</c> (reusable)</summary>
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    // The int read here is the value matched against the argument's raw value.
                    _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        /// <summary>Represents the valying picture of an element of combo type. Stores result to member field <c>_Image</c> of type <c>string</c> (reusable)</summary>
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        /// <summary>Represents the valying extra information of an element of combo type. Stores result to member field <c>_ExtraInformation</c> of type <c>string</c> (reusable)</summary>
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Interface view of the value: the cached int is converted to T.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Interface view of the name: the cached string is wrapped as a text resource.
        /// </summary>
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
            }
        }
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
            }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
    }
}
