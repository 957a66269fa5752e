/*
 * Maps five consecutive slots of a shared argument array, from a caller-given offset, to typed
 * wrappers: three double values and two enumerated values whose raw integer is matched against a
 * list of named items. Wrappers and items are built on first read and cached, and each enumerated
 * wrapper gets its items from a container made fresh for it. Each item resolves its Name, Help,
 * Value, Image and ExtraInformation once, on demand, through a lookup delegate and its string id.
 * The combo wrapper also presents itself through the generic standard-member interface, converting
 * items to and from that view.
 */
using System.Linq;

namespace IFC400.ER0_0_1 {
    public class Temperature_Measurement_ES : HMI.Core.ContractGeneration.ContractBase {
        public int Offset {
            get;
        }
        /// <summary>
        /// Only the offset is stored. With Offset 0 the slots are Arguments[0] through
        /// Arguments[4], and an array shorter than Offset + 5 fails when the first out-of-range
        /// slot is built, not here.
        /// </summary>
        public Temperature_Measurement_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            this.Offset = offset;
            
        }

        /// <summary>
        /// Slot Offset + 0, read as double by the property below.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTemperature_Measurement<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Temperature_Measurement;
        /// <summary>
        /// The first read creates and caches the wrapper; the setter copies value.Value into the
        /// cached wrapper rather than replacing it.
        /// </summary>
        public HMI.Core.TypedArgument<double> Temperature_Measurement {
            get {
                return _Temperature_Measurement ?? (_Temperature_Measurement = CreateTemperature_Measurement<double>());
            }
            set {
                _Temperature_Measurement.Value = value.Value;
            }
        }



        /// <summary>
        /// The lookup conversion scans the container's items in All order and returns the first
        /// whose integer Value equals the raw value, or null if none matches. The reverse
        /// conversion turns the item's integer Value back into T.
        /// </summary>
        private Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur_Clone_0<T>() {
            var enumContainer = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo<T>("gdc_42214_32_EinheitTemperatur_Clone_0", Environment, TextResourceManager);
            return new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 1],
                TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new HMI.Core.TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur_Clone_0;
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur_Clone_0 {
            get {
                return _Gdc_42214_32_EinheitTemperatur_Clone_0 ?? (_Gdc_42214_32_EinheitTemperatur_Clone_0 = CreateGdc_42214_32_EinheitTemperatur_Clone_0<int>());
            }
            set {
                _Gdc_42214_32_EinheitTemperatur_Clone_0.Value = value.Value;
            }
        }

        /// <summary>
        /// Slots Offset + 2 and Offset + 3 are plain doubles; with Offset 20 they are Arguments[22]
        /// and Arguments[23].
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0;
        public HMI.Core.TypedArgument<double> Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 {
            get {
                return _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 ?? (_Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 = CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<double>());
            }
            set {
                _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0;
        public HMI.Core.TypedArgument<double> Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 {
            get {
                return _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 ?? (_Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 = CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<double>());
            }
            set {
                _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0.Value = value.Value;
            }
        }



        /// <summary>
        /// Slot Offset + 4 goes through the two-item container declared below; a raw value equal to
        /// the Value of neither item converts to a null item.
        /// </summary>
        private Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateTemperature_Measurement_Forward_Cyclic_Telegram_Mask<T>() {
            var enumContainer = new Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("Temperature_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
            return new Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new HMI.Core.TypedArgumentConversion<Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _Temperature_Measurement_Forward_Cyclic_Telegram_Mask;
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> Temperature_Measurement_Forward_Cyclic_Telegram_Mask {
            get {
                return _Temperature_Measurement_Forward_Cyclic_Telegram_Mask ?? (_Temperature_Measurement_Forward_Cyclic_Telegram_Mask = CreateTemperature_Measurement_Forward_Cyclic_Telegram_Mask<int>());
            }
            set {
                _Temperature_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
            }
        }

        /// <summary>
        /// Matches the five slots read, Offset through Offset + 4, so the first slot after this
        /// structure is Offset + 5.
        /// </summary>
        public int StructureLength {
            get {
                return 5;
            }
        }



        /// <summary>
        /// Yields the wrappers in slot order, building each one through its getter.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return Temperature_Measurement;
                yield return Gdc_42214_32_EinheitTemperatur_Clone_0;
                yield return Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0;
                yield return Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0;
                yield return Temperature_Measurement_Forward_Cyclic_Telegram_Mask;
            }
        }
        
        /// <summary>
        /// Yields no text resources.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
        
    }
}
namespace IFC400.ER0_0_1 {
    /// <summary>
    /// Container holding the two items for slot Offset + 4; both receive ValuesGetter so they can
    /// resolve their fields by id.
    /// </summary>
    public class Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable {

        /// <summary>
        /// Created on first read with the id passed here, which the item later uses to find its
        /// Name, Value and other fields.
        /// </summary>
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text {
            get {
                return _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));
            }
        }
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text {
            get {
                return _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));
            }
        }
        /// <summary>
        /// The listed order is the lookup order for the wrapper's FirstOrDefault and also the order
        /// of the choices handed to it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All {
            get {
                yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
                yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;
            }
        }

        /// <summary>
        /// Forwards the name, environment and text manager to the base unchanged.
        /// </summary>
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string @name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    }
    /// <summary>
    /// Adds a second, interface-typed view of the combo wrapper. Code that knows only
    /// IStandardComboMember&lt;T&gt; can read and set the selection and list the choices.
    /// </summary>
    public class Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>> {
        global::HMI.Core.ContractGeneration.IStandardComboMember<T> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            // Casts back to the concrete item type, so passing any other IStandardComboMember<T>
            // implementation throws InvalidCastException; null passes the cast unchanged.
            set {
                base.ValueAsCombo = (Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value;
            }
        }
        /// <summary>
        /// Re-yields base.AllValues item by item, upcast to the interface; the base list is fetched
        /// again on each enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<global::HMI.Core.ContractGeneration.IStandardComboMember<T>> global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                foreach(var item in base.AllValues) {
                    yield return item;
                }
            }
        }
        /// <summary>
        /// Passes the slot argument, text manager, both conversions and the choice list straight to
        /// the base.
        /// </summary>
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(global::HMI.Core.IArgument @argument, global::TextResources.ITextResourceManager textResourceManager, global::HMI.Core.TypedArgumentConversion<T, Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, global::HMI.Core.TypedArgumentConversion<Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(@argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
    }
    /// <summary>
    /// One named choice; its fields are not stored up front but looked up by id through dataGetter
    /// on first access and then cached.
    /// </summary>
    public class Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : global::HMI.Core.ContractGeneration.IStandardComboMember<T> {
        private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private global::TextResources.ITextResourceManager textResourceManager;

        private string _Name;
        private bool _Name_isParsed;
        public string Name {
            get {
                // The flag is set before Convert runs, so each lookup happens at most once per
                // item. If Convert throws, later reads return the field's default, null here.
                if(!_Name_isParsed) {
                    _Name_isParsed = true;
                    _Name = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
                }
                return _Name;
            }
        }

        private string _Help;
        private bool _Help_isParsed;
        public string Help {
            get {
                if(!_Help_isParsed) {
                    _Help_isParsed = true;
                    _Help = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }

        private int _Value;
        private bool _Value_isParsed;
        public int Value {
            get {
                if(!_Value_isParsed) {
                    _Value_isParsed = true;
                    // This integer is what the wrapper's lookup compares with the slot's raw
                    // value, and what is converted back to T when an item is chosen.
                    _Value = global::HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }

        private string _Image;
        private bool _Image_isParsed;
        public string Image {
            get {
                if(!_Image_isParsed) {
                    _Image_isParsed = true;
                    _Image = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
                }
                return _Image;
            }
        }

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed;
        public string ExtraInformation {
            get {
                if(!_ExtraInformation_isParsed) {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }

        /// <summary>
        /// The interface view of Value converts the cached integer to T through EnumFieldConverter,
        /// reusing the lazy lookup above.
        /// </summary>
        T global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Value {
            get {
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
            }
        }
        /// <summary>
        /// Name and Help reach the interface as text resources converted from the cached strings,
        /// triggering the lookup if it has not run yet.
        /// </summary>
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Name {
            get {
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(Name);
            }
        }
        global::TextResources.ITextResource global::HMI.Core.ContractGeneration.IStandardComboMember<T>.Help {
            get {
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<global::TextResources.ITextResource>.ConvertFrom<string>(Help);
            }
        }
        /// <summary>
        /// Passes the cached ExtraInformation string through a string-to-string conversion.
        /// </summary>
        string global::HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation {
            get {
                return global::HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
            }
        }
        /// <summary>
        /// Stores the lookup delegate, id and text manager; nothing is resolved until a property is
        /// first read.
        /// </summary>
        public Temperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, global::TextResources.ITextResourceManager textResourceManager) {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
