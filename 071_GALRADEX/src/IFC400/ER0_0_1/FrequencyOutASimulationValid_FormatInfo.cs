/*
 * Exposes a two-member combo enumeration whose item fields are read on demand from the values
 * source of the EnumBase container. The container creates each item lazily, passing it the base
 * ValuesGetter and a fixed id, and All yields the items in declaration order. Each item fetches
 * its Name, Help, Value, Image and ExtraInformation through EnumFieldConverter by id and field
 * name and caches each result. Its explicit IStandardComboMember<T> members convert those raw
 * values to T or ITextResource. The typed-argument class adapts a ComboTypedArgument over these
 * items to the IStandardComboMember<T> view.
 */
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
    
    /// <summary>Component enum container <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo`1</c></summary>
    public class FrequencyOutASimulationValid_FormatInfo<T> : EnumBase, ILocalizable {
        /// <summary>
        /// Backing field for the first element. It is null until SimulationValidValue0_Text is
        /// first read. Because it is public, a value assigned from outside is returned by the
        /// property instead of a newly built item.
        /// </summary>
        public FrequencyOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        /// <summary>
        /// Backing field for the second element, filled on the first read of
        /// SimulationValidValue1_Text in the same way.
        /// </summary>
        public FrequencyOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        
        /// <summary>
        /// Name, environment and text resource manager go straight to EnumBase, which supplies the
        /// ValuesGetter and TextResourceManager that are passed on to every item.
        /// </summary>
        public FrequencyOutASimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        /// <summary>Element <c>SimulationValidValue0_Text</c> of enum type <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo`1Item</c></summary>
        public FrequencyOutASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text {
            get {
                // The ?? assignment builds the item once and returns the same instance on later
                // reads. The id string is the key EnumFieldConverter uses to find this element's
                // fields, so it must match the data exactly.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new FrequencyOutASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }
        /// <summary>Element <c>SimulationValidValue1_Text</c> of enum type <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo`1Item</c></summary>
        public FrequencyOutASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text {
            get {
                // Same lazy pattern as the first element, keyed by the id
                // SimulationValidValue1_Text.
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new FrequencyOutASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }
        /// <summary>Property <c>All</c> representing generic enumerator for enumerating enum values</summary>
        public IEnumerable<FrequencyOutASimulationValid_FormatInfo_Item<T>> All { 
            get {
                // All reads the properties rather than the fields, so enumerating it creates any
                // missing item and callers never see null here. Every enumeration yields the same
                // two instances in this order.
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
    
    /// <summary>Component enum item container <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo`1Item</c></summary>
    public class FrequencyOutASimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> {
        /// <summary>
        /// Values source handed in by the container. Every field read below passes it, together
        /// with id, to EnumFieldConverter.
        /// </summary>
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;
        private string _Name;
        /// <summary>
        /// Each _isParsed flag records that its field was fetched, so a null or zero result is
        /// still cached rather than looked up again.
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
        /// <summary>
        /// Only stores the arguments; no field is read until a property is first accessed.
        /// </summary>
        public FrequencyOutASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>text resource containing description of enum field in current language. Stores result to member field <c>_Name</c> of type <c>string</c> (reusable)</summary>
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is set before the conversion runs, so if Convert throws, later
                    // reads return null instead of trying the lookup again.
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
                    // This is the element's raw int. The explicit IStandardComboMember<T>.Value
                    // below converts the cached number to T.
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
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                // Reads the cached int through the public Value and converts it on every call.
                // Only the underlying int is cached, not the T result.
                return EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                // Wraps the cached Name string as an ITextResource on each read; the resource
                // object itself is not cached.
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
    
    /// <summary>Component type safe combo <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument`1</c> - type safe converter class for combo type <c>IFC400.ER0_0_1.FrequencyOutASimulationValid_FormatInfo_Item</c></summary>
    public class FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, FrequencyOutASimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {
        public FrequencyOutASimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FrequencyOutASimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<FrequencyOutASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<FrequencyOutASimulationValid_FormatInfo_Item<T>> allValues) : 
                base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }
        /// <summary>
        /// Explicit view for code that only knows IStandardComboMember&lt;T&gt;. The getter returns
        /// the base's typed item as that interface.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { 
            get {
                return base.ValueAsCombo;
            } 
            set {
                // Because of the cast, only FrequencyOutASimulationValid_FormatInfo_Item<T>
                // instances can be assigned through this view. Any other implementation throws
                // InvalidCastException, while null passes the cast.
                base.ValueAsCombo = ((FrequencyOutASimulationValid_FormatInfo_Item<T>)(value));
            } 
        }
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { 
            get {
                // Re-yields the base AllValues lazily, so the item sequence is seen as
                // IStandardComboMember<T> without being copied.
                foreach (var e in AllValues) {
                    yield return e;
                }
            }
        }
    }
}
