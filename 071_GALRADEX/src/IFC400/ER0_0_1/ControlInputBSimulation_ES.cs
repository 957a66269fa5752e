/*
 * Binds a run of five consecutive arguments to lazily built, combo-style enumeration descriptions.
 * ControlInputBSimulation_ES takes an argument array and an Offset, and each of its five
 * properties wraps one slot from Arguments[Offset] to Arguments[Offset + 4] in a typed combo
 * argument on first read. Each typed argument gets its own enumeration container, whose All
 * sequence lists its items, plus two conversions: one from a raw value to the first item with an
 * equal Value, and one from an item back to its raw value. Items read their fields once through
 * the container's ValuesGetter and cache them. Explicit interface members re-expose items and
 * typed arguments as IStandardComboMember<T>, so callers can handle every enumeration through one
 * interface.
 */
using System.Linq;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// One entry of an enumeration, named by id inside the container whose getter it holds; each
    /// field is fetched on first read and then served from its cache.
    /// </summary>
    public class Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Fields

        /// <summary>
        /// Comes from the owning container and is passed, with id and a field name, to every field
        /// read.
        /// </summary>
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        /// <summary>
        /// Item key, combined with a field name on each read, for example
        /// "SimulationValidValue0_Text" with "Name".
        /// </summary>
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        /// <summary>
        /// Each cached value is paired with an _isParsed flag rather than a null check, so a null
        /// string or a zero Value is cached too and never read a second time.
        /// </summary>
        string _Name;
        bool _Name_isParsed;
        string _Help;
        bool _Help_isParsed;
        int _Value;
        bool _Value_isParsed;
        string _Image;
        bool _Image_isParsed;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        #endregion

        /// <summary>
        /// Only stores its inputs; no field is read here, so building all items of a container
        /// costs nothing until a property is used.
        /// </summary>
        public Gdc_06945_28_SOLS_B_Simulation_Value_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    // The flag is set before Convert runs, so if Convert throws, later reads
                    // return the default null instead of trying again.
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); ;
                }
                return _Name;
            }
        }
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); ;
                }
                return _Help;
            }
        }
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Read as int whatever T is; the typed conversions in
                    // ControlInputBSimulation_ES compare raw values against this number and turn
                    // it back into T.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); ;
                }
                return _Image;
            }
        }
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); ;
                }
                return _ExtraInformation;
            }
        }

        #region IStandardComboMember

        /// <summary>
        /// Converts the cached int to T through ConvertFrom on every call; only the int is cached,
        /// not the converted result.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        /// <summary>
        /// Name and Help reach the interface as ITextResource, converted from the cached strings on
        /// each call; Image has no counterpart in this interface section.
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
        #endregion
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Enumeration container with exactly two items, keyed "SimulationValidValue0_Text" and
    /// "SimulationValidValue1_Text"; name, environment and text resources go to EnumBase.
    /// </summary>
    public class LimitSwitchBSimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        #region Fields
        /// <summary>
        /// Public backing fields that stay null until the matching property is first read.
        /// </summary>
        public LimitSwitchBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public LimitSwitchBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        #endregion

        public LimitSwitchBSimulationValid_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public LimitSwitchBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // Creates the item once through ??, giving it the container's ValuesGetter and
                // TextResourceManager, so later reads return the same instance and its cached
                // fields.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new LimitSwitchBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }
        public LimitSwitchBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new LimitSwitchBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the items in a fixed order, item 0 then item 1, going through the lazy
        /// properties, so every enumeration returns the same two instances; this order decides
        /// which item a FirstOrDefault lookup finds when two items share a Value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<LimitSwitchBSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Adapts ComboTypedArgument, typed on the concrete item class, to IComboTypedArgument over
    /// IStandardComboMember&lt;T&gt;, so the argument can be used without knowing its item class.
    /// </summary>
    public class LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, LimitSwitchBSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        /// <summary>
        /// Passes every input to ComboTypedArgument unchanged; this class adds only the interface
        /// adapters below.
        /// </summary>
        public LimitSwitchBSimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, LimitSwitchBSimulationValid_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<LimitSwitchBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<LimitSwitchBSimulationValid_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        #region IComboTypedArgument

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // The cast accepts null, but any IStandardComboMember<T> that is not a
                // LimitSwitchBSimulationValid_FormatInfo_Item<T> throws InvalidCastException.
                ValueAsCombo = (LimitSwitchBSimulationValid_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Yields the base AllValues one element at a time, which widens the element type
                // to the interface without copying the sequence.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
        #endregion
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Same per-field caching as the item class at the top: each of the five fields is read once by
    /// id and field name, and the interface members convert the cached values on each call.
    /// </summary>
    public class LimitSwitchBSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        #region Fields

        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;

        string _Name;
        bool _Name_isParsed;
        string _Help;
        bool _Help_isParsed;
        int _Value;
        bool _Value_isParsed;
        string _Image;
        bool _Image_isParsed;
        string _ExtraInformation;
        bool _ExtraInformation_isParsed;
        #endregion

        public LimitSwitchBSimulationValid_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }

        public string Name
        {
            get
            {
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); ;
                }
                return _Name;
            }
        }
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); ;
                }
                return _Help;
            }
        }
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
                }
                return _Value;
            }
        }
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); ;
                }
                return _Image;
            }
        }
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); ;
                }
                return _ExtraInformation;
            }
        }

        #region IStandardComboMember

        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }
        #endregion
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Contract over five arguments that sit side by side in Arguments, starting at Offset; each
    /// property builds its typed argument on first read and keeps it.
    /// </summary>
    public class ControlInputBSimulation_ES : HMI.Core.ContractGeneration.ContractBase
    {
        #region Fields
        /// <summary>
        /// Public backing fields that are null until the matching getter runs; the setters below
        /// write through these fields directly.
        /// </summary>
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_07968_28_Control_B_Simulation_control;
        public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument<int> _Gdc_07969_28_Control_B_Simulation_Value;
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        public ControlInputBSimulationValid_FormatInfo_ItemTypedArgument<int> _ControlInputBSimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        #endregion Fields

        /// <summary>
        /// Index of the first of the five slots: with Offset 10, the properties bind Arguments[10]
        /// through Arguments[14]. Arguments needs at least Offset + 5 entries, and because binding
        /// is lazy, a shorter array fails with IndexOutOfRangeException on the first property read,
        /// not in the constructor.
        /// </summary>
        public int Offset { get; }

        public ControlInputBSimulation_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }
        /// <summary>
        /// Builds a fresh container, then the typed argument for slot Offset. The raw-to-item
        /// conversion scans All for the first item whose Value equals v under
        /// EnumFieldConverter&lt;T&gt;.Equality, so a raw value of 1 maps to whichever item first
        /// reports Value 1, or to null when none does. The item-to-raw conversion turns the item's
        /// int Value back into T. Both lambdas capture the same container, so lookups reuse its
        /// cached items.
        /// </summary>
        private Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_07968_28_Control_B_Simulation_control<T>()
        {
            var enumContainer = new Gdc_07968_28_Control_B_Simulation_control_FormatInfo<T>("gdc_07968_28_Control_B_Simulation_control", Environment, TextResourceManager);
            return new Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_07968_28_Control_B_Simulation_control
        {
            get
            {
                // Built with T = int on first read, then cached for the life of the contract.
                return _Gdc_07968_28_Control_B_Simulation_control ?? (_Gdc_07968_28_Control_B_Simulation_control = CreateGdc_07968_28_Control_B_Simulation_control<int>());
            }
            set
            {
                // Keeps the existing instance and copies only value.Value into it; this reads the
                // backing field directly, so the getter must have run first.
                _Gdc_07968_28_Control_B_Simulation_control.Value = value.Value;
            }
        }
        private Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument<T> CreateGdc_07969_28_Control_B_Simulation_Value<T>()
        {
            var enumContainer = new Gdc_07969_28_Control_B_Simulation_Value_FormatInfo<T>("gdc_07969_28_Control_B_Simulation_Value", Environment, TextResourceManager);
            // Same construction as for slot Offset, bound to Arguments[Offset + 1] with container
            // name "gdc_07969_28_Control_B_Simulation_Value".
            return new Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument<int> Gdc_07969_28_Control_B_Simulation_Value
        {
            get
            {
                return _Gdc_07969_28_Control_B_Simulation_Value ?? (_Gdc_07969_28_Control_B_Simulation_Value = CreateGdc_07969_28_Control_B_Simulation_Value<int>());
            }
            set
            {
                _Gdc_07969_28_Control_B_Simulation_Value.Value = value.Value;
            }
        }
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            // Same construction, bound to Arguments[Offset + 2] with container name
            // "gdc_42186_32_Einheit_no_unit".
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
        {
            get
            {
                return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>());
            }
            set
            {
                _Gdc_42186_32_Einheit_no_unit.Value = value.Value;
            }
        }
        private ControlInputBSimulationValid_FormatInfo_ItemTypedArgument<T> CreateControlInputBSimulationValid<T>()
        {
            var enumContainer = new ControlInputBSimulationValid_FormatInfo<T>("ControlInputBSimulationValid", Environment, TextResourceManager);
            // Same construction, bound to Arguments[Offset + 3] with container name
            // "ControlInputBSimulationValid".
            return new ControlInputBSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, ControlInputBSimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public ControlInputBSimulationValid_FormatInfo_ItemTypedArgument<int> ControlInputBSimulationValid
        {
            get
            {
                return _ControlInputBSimulationValid ?? (_ControlInputBSimulationValid = CreateControlInputBSimulationValid<int>());
            }
            set
            {
                _ControlInputBSimulationValid.Value = value.Value;
            }
        }
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            // Same construction, bound to Arguments[Offset + 4], the last slot this contract uses.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                _SimulationReadOnlyFalse.Value = value.Value;
            }
        }

        /// <summary>
        /// Number of argument slots the contract takes up, matching the indices Offset through
        /// Offset + 4 used by the create methods; both need to change together if a slot is added
        /// or removed.
        /// </summary>
        public int StructureLength
        {
            get { return 5; }
        }

        /// <summary>
        /// Yields the five typed arguments in slot order; enumerating the whole sequence forces all
        /// five to be created and therefore checks that Arguments is long enough.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_07968_28_Control_B_Simulation_control;
                yield return Gdc_07969_28_Control_B_Simulation_Value;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return ControlInputBSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            // yield break gives an empty sequence rather than null, so callers can enumerate it
            // without a null check.
            get { yield break; }
        }
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Enumeration container with two items; their ids, "gdc_07968_36_0_Text" and
    /// "gdc_07968_36_1_Text", start with a lowercase g unlike the property names, and it is these
    /// ids that reach the field reads.
    /// </summary>
    public class Gdc_07968_28_Control_B_Simulation_control_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        #region Fields
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T> _Gdc_07968_36_0_Text;
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T> _Gdc_07968_36_1_Text;
        #endregion

        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T> Gdc_07968_36_0_Text
        {
            get
            {
                // Created once and shared, so the typed argument's lookups and All always work
                // with the same item instance.
                return _Gdc_07968_36_0_Text ?? (_Gdc_07968_36_0_Text = new Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_07968_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T> Gdc_07968_36_1_Text
        {
            get
            {
                return _Gdc_07968_36_1_Text ?? (_Gdc_07968_36_1_Text = new Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_07968_36_1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Order here sets the search order of the raw-to-item lookup in
        /// CreateGdc_07968_28_Control_B_Simulation_control: item 0 is checked before item 1.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_07968_36_0_Text;
                yield return Gdc_07968_36_1_Text;
            }
        }
    }
}
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Same interface adapter as for LimitSwitchBSimulationValid, typed on the gdc_07968 item
    /// class.
    /// </summary>
    public class Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Gdc_07968_28_Control_B_Simulation_control_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        #region IComboTypedArgument

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // Throws InvalidCastException for any member that is not a
                // Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>; a null value
                // passes through the cast.
                ValueAsCombo = (Gdc_07968_28_Control_B_Simulation_control_FormatInfo_Item<T>)value;
            }
        }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each base element lazily, so the sequence reflects the base AllValues
                // each time it is enumerated.
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
        #endregion
    }
}
