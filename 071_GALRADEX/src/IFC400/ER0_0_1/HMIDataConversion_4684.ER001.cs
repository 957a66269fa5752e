/*
 * Builds combo-box style enumeration support for two enumerations, each through three cooperating
 * generic classes. A FormatInfo container lazily creates its two item objects and exposes them in
 * fixed order through All. Each item reads its Name, Help, Value, Image and ExtraInformation
 * fields on demand from the container's ValuesGetter under its own id. Through the
 * IStandardComboMember<T> view, each item converts those fields to T or to text resources. The
 * ItemTypedArgument wrapper adapts a ComboTypedArgument over the concrete item type to the
 * interface typed over IStandardComboMember<T>, so any of these enumerations can be handled
 * through one interface.
 */
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase , TextResources.ILocalizable {
        /// <summary>
        /// Backing field for the first item; it stays null until the Gdc_42754_36_0_Text getter
        /// first runs. Because it is public, assigning it directly changes what the getter and All
        /// return.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
        /// <summary>
        /// Everything goes to EnumBase; the ValuesGetter and TextResourceManager that the item
        /// getters pass on are inherited members and are not set here.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo(
            string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager
        ) : base(
            name, environment, textResourceManager
        ) {
        }
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_0_Text {
            get {
                // On first read the ?? assignment builds the item and stores it, so later reads,
                // including those through All, return the same instance. The id string is the key
                // the item later hands to EnumFieldConverter together with each field name.
                return _Gdc_42754_36_0_Text ?? (
                    _Gdc_42754_36_0_Text = new Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_0_Text", TextResourceManager)
                );
            }
        }
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_1_Text {
            get {
                return _Gdc_42754_36_1_Text ?? (
                    _Gdc_42754_36_1_Text = new Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_1_Text", TextResourceManager)
                );
            }
        }
        /// <summary>
        /// Yields the items in declaration order, 0 then 1, through the property getters, so
        /// enumerating All also creates any item not built yet. The iterator is deferred: nothing
        /// runs until a caller iterates, and each new iteration yields the cached instances again.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>> All {
            get {
                yield return Gdc_42754_36_0_Text;
                yield return Gdc_42754_36_1_Text;
            }
        }
    }
}
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> , HMI.Core.IArgument {
        /// <summary>
        /// Forwards all five inputs to ComboTypedArgument unchanged: the raw argument, the text
        /// manager, the two conversion delegates between T and the item type, and the sequence of
        /// allowed items.
        /// </summary>
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_ItemTypedArgument(
            HMI.Core.IArgument argument,
            TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>> toComboMember,
            HMI.Core.TypedArgumentConversion<Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>, T> fromComboMember,
            System.Collections.Generic.IEnumerable<Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>> allValues
        ) : base (
            argument,
            textResourceManager,
            toComboMember,
            fromComboMember,
            allValues
        ) {
        }
        /// <summary>
        /// Explicit implementation that lets the same object serve as an IComboTypedArgument over
        /// the general IStandardComboMember&lt;T&gt;. Reading it returns the base class's current
        /// item, widened to the interface.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                // Because of the cast, only this enumeration's item class can be set through the
                // interface. Any other IStandardComboMember<T> implementation throws
                // InvalidCastException, while null passes through to the base setter.
                base.ValueAsCombo = (Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>)value;
            }
        }
        /// <summary>
        /// Re-yields the base item list one by one, typed as IStandardComboMember&lt;T&gt;.
        /// Enumeration is deferred, so base.AllValues is read only when a caller iterates.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                foreach (Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T> e in base.AllValues) {
                    yield return e;
                }
            }
        }
    }
}
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T> {
        /// <summary>
        /// Delegate that supplies the raw field data. Every item from the same container gets the
        /// same getter, and id tells them apart.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        public Gdc_11041_28_SOLS_D_Simulation_Value_Clone_FormatInfo_Item(
            HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            TextResources.ITextResourceManager textResourceManager
        ) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        /// <summary>
        /// Each field pairs a value with an isParsed flag instead of a null check. A converted null
        /// is therefore cached too and not fetched again.
        /// </summary>
        string _Name;
        bool _Name_isParsed;
        public string Name {
            get {
                if (!_Name_isParsed) {
                    // The flag is set before the conversion call, so the converter runs at most
                    // once for this property. If that call throws, later reads return the field's
                    // default instead of trying again.
                    _Name_isParsed = true;
                    // Reads the "Name" field of this item's entry through dataGetter and converts
                    // it to string.
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        string _Help;
        bool _Help_isParsed;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>
        /// Value stays an int internally; the explicit interface property further down converts it
        /// to T on every read.
        /// </summary>
        int _Value;
        bool _Value_isParsed;
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        /// <summary>
        /// Image has no IStandardComboMember&lt;T&gt; counterpart here, so it can be reached only
        /// through this concrete class.
        /// </summary>
        string _Image;
        bool _Image_isParsed;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Only the int underneath is cached; the conversion to T through
        /// EnumFieldConverter&lt;T&gt;.ConvertFrom is repeated on every access.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        /// <summary>
        /// The interface expects an ITextResource, so the cached Name string is converted on each
        /// access; Help below follows the same path.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        /// <summary>
        /// The field is already a string, but it still passes through ConvertFrom, like every other
        /// interface property.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class StatusOutDSimulationValid_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase , TextResources.ILocalizable {
        /// <summary>
        /// Same lazy pattern as the first container: null until SimulationValidValue0_Text is first
        /// read, and public, so direct assignment replaces the item.
        /// </summary>
        public StatusOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public StatusOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        /// <summary>
        /// Same base call as the first container; ValuesGetter and TextResourceManager come from
        /// EnumBase.
        /// </summary>
        public StatusOutDSimulationValid_FormatInfo(
            string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager
        ) : base(
            name, environment, textResourceManager
        ) {
        }
        public StatusOutDSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text {
            get {
                // These ids keep the property's spelling with a capital first letter, unlike the
                // lowercase ids of the first container; they are the keys the items pass on to the
                // data lookup.
                return _SimulationValidValue0_Text ?? (
                    _SimulationValidValue0_Text = new StatusOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)
                );
            }
        }
        public StatusOutDSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text {
            get {
                return _SimulationValidValue1_Text ?? (
                    _SimulationValidValue1_Text = new StatusOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)
                );
            }
        }
        /// <summary>
        /// Value0 comes first, then Value1. A FirstOrDefault search over All, as the contract
        /// classes use, takes the first match, so if both items held the same Value, only the first
        /// could ever be found.
        /// </summary>
        public System.Collections.Generic.IEnumerable<StatusOutDSimulationValid_FormatInfo_Item<T>> All {
            get {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
}
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class StatusOutDSimulationValid_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, StatusOutDSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> , HMI.Core.IArgument {
        /// <summary>
        /// Same forwarding constructor as the first wrapper, typed to this enumeration's item
        /// class.
        /// </summary>
        public StatusOutDSimulationValid_FormatInfo_ItemTypedArgument(
            HMI.Core.IArgument argument,
            TextResources.ITextResourceManager textResourceManager,
            HMI.Core.TypedArgumentConversion<T, StatusOutDSimulationValid_FormatInfo_Item<T>> toComboMember,
            HMI.Core.TypedArgumentConversion<StatusOutDSimulationValid_FormatInfo_Item<T>, T> fromComboMember,
            System.Collections.Generic.IEnumerable<StatusOutDSimulationValid_FormatInfo_Item<T>> allValues
        ) : base (
            argument,
            textResourceManager,
            toComboMember,
            fromComboMember,
            allValues
        ) {
        }
        /// <summary>
        /// Get widens the base class's current item to the interface type.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                // Setting through the interface accepts only
                // StatusOutDSimulationValid_FormatInfo_Item<T>. Items of the other enumeration
                // fail the cast even though they share the interface.
                base.ValueAsCombo = (StatusOutDSimulationValid_FormatInfo_Item<T>)value;
            }
        }
        /// <summary>
        /// Deferred re-yield of base.AllValues, typed as the interface.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                foreach (StatusOutDSimulationValid_FormatInfo_Item<T> e in base.AllValues) {
                    yield return e;
                }
            }
        }
    }
}
namespace IFC400.ER0_0_1 {

    /*
     * This file was generated. All changes in this file will be overwritten during the next build.
     * To customize the implementations please inherit from the generated abstract base classes.
     */

    public class StatusOutDSimulationValid_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T> {
        /// <summary>
        /// Built by the container getters with the container's ValuesGetter; id selects this item's
        /// entry.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        public StatusOutDSimulationValid_FormatInfo_Item(
            HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
            string id,
            TextResources.ITextResourceManager textResourceManager
        ) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        string _Name;
        bool _Name_isParsed;
        public string Name {
            get {
                // The read-once flag works as in the first item class: the flag is set first, then
                // the "Name" field is fetched once.
                if (!_Name_isParsed) {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }
        string _Help;
        bool _Help_isParsed;
        public string Help {
            get {
                if (!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        int _Value;
        bool _Value_isParsed;
        /// <summary>
        /// The int read here is what the contract's lookup lambdas compare against through
        /// EnumFieldConverter&lt;T&gt;.Equality.
        /// </summary>
        public int Value {
            get {
                if (!_Value_isParsed) {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        string _Image;
        bool _Image_isParsed;
        public string Image {
            get {
                if (!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        public string ExtraInformation {
            get {
                if (!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Converts the cached int to T on each read; the int itself is fetched at most once.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        /// <summary>
        /// The string Name becomes an ITextResource on each access, as Help does below.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        /// <summary>
        /// The string passes through ConvertFrom, like every other interface property.
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
    }
}
