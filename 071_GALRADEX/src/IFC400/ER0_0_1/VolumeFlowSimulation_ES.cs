/*
 * Maps five consecutive slots of a shared argument array onto the typed fields of a volume-flow
 * simulation. Those fields are a control selector, a numeric value, a unit class, a validity flag
 * and a read-only flag. Each selector slot is wrapped in a combo argument whose allowed entries
 * come from a small named container. Each entry reads its Name, Help, Value, Image and
 * ExtraInformation through the container's values getter on first access and caches them. The
 * combo argument converts raw slot values to entries by matching Value, and entries back to raw
 * values. The entry classes also expose themselves through IStandardComboMember<T>, so generic
 * code can list and set the choices without knowing the concrete types.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// This structure represents the simulation of the volume flow.
    /// </summary>
    public class VolumeFlowSimulation_ES : HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Lazily filled caches for the five slot wrappers. They are public, so assigning one
        /// directly swaps the object that the property and ClassArguments return.
        /// </summary>
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL;
        public HMI.Core.TypedArgument<double> _Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL;
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> _Gdc_32367_32_unit_class_volume_flow;
        public VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<int> _VolumeFlowSimulationValid;
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        /// <summary>
        /// Index of slot 0 of this structure in the shared argument array. The field accessors read
        /// Arguments[Offset + 0] through Arguments[Offset + 4].
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// The constructor only stores the offset. The wrappers are built on first property access.
        /// </summary>
        public VolumeFlowSimulation_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Builds the wrapper for slot 0. It first creates the entry container under the name
        /// "gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL", so entries can look up their data under that
        /// name. It then wraps the raw argument at Offset+0, passing two conversion delegates and
        /// the container's entry list as the allowed values. Each call creates a fresh container
        /// and wrapper, so the property caches the result to keep one instance.
        /// </summary>
        private Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL<T>()
        {
            var enumContainer = new Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo<T>("gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL", base.Environment, base.TextResourceManager);
            // The first delegate maps a raw value to an entry. It scans All for the first entry
            // whose int Value equals the raw value and returns null when none matches. For
            // example, a raw value of 1 selects whichever entry has Value 1. The second delegate
            // converts an entry's int Value back to T.
            return new Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T>(base.Arguments[this.Offset + 0], base.TextResourceManager,
                (HMI.Core.IArgument a, T v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
                (HMI.Core.IArgument a, Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        /// <summary>gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL
        /// 
        /// Simulation activation.
        /// 
        /// </summary>
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL
        {
            get
            {
                // Created on first read and reused afterwards, so the wrapper's state is kept
                // across reads.
                return _Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL ?? (_Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL = CreateGdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL<int>());
            }
            set
            {
                // Copies the assigned argument's Value into the existing wrapper rather than
                // replacing it. This keeps the object listed by ClassArguments the same. Assigning
                // null throws a NullReferenceException when value.Value is read.
                Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL.Value = value.Value;
            }
        }
        /// <summary>
        /// Slot 1 holds a plain value with no list of choices, so it is wrapped in a TypedArgument
        /// without conversion delegates.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_01255_28_SE_SIM_VOLUMEFLOW_VAL<T>()
        {
            return new HMI.Core.TypedArgument<T>(base.Arguments[this.Offset + 1], base.TextResourceManager);
        }
        /// <summary>gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL
        /// 
        /// Simulation Value for the Volume flow. Should be in SI base unit.
        /// 
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL
        {
            get
            {
                // Read as double; the same lazy caching applies as for the selector slots.
                return _Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL ?? (_Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL = CreateGdc_01255_28_SE_SIM_VOLUMEFLOW_VAL<double>());
            }
            set
            {
                // Copies the value into the cached wrapper, so any holder of that wrapper sees the
                // change.
                Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL.Value = value.Value;
            }
        }
        private Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T> CreateGdc_32367_32_unit_class_volume_flow<T>()
        {
            var enumContainer = new Gdc_32367_32_unit_class_volume_flow_FormatInfo<T>("gdc_32367_32_unit_class_volume_flow", base.Environment, base.TextResourceManager);
            // Slot 2 uses its own entry container, named "gdc_32367_32_unit_class_volume_flow",
            // and the same match-by-Value delegates as slot 0.
            return new Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T>(base.Arguments[this.Offset + 2], base.TextResourceManager,
                (HMI.Core.IArgument a, T v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
                (HMI.Core.IArgument a, Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        /// <summary>gdc_32367_32_unit_class_volume_flow
        /// 
        /// Unit_Class of volume flow according to FgpEdd data base
        /// 
        /// </summary>
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> Gdc_32367_32_unit_class_volume_flow
        {
            get
            {
                return _Gdc_32367_32_unit_class_volume_flow ?? (_Gdc_32367_32_unit_class_volume_flow = CreateGdc_32367_32_unit_class_volume_flow<int>());
            }
            set
            {
                Gdc_32367_32_unit_class_volume_flow.Value = value.Value;
            }
        }
        private VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T> CreateVolumeFlowSimulationValid<T>()
        {
            var enumContainer = new VolumeFlowSimulationValid_FormatInfo<T>("VolumeFlowSimulationValid", base.Environment, base.TextResourceManager);
            // Slot 3, built on the same pattern with the "VolumeFlowSimulationValid" container.
            return new VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T>(base.Arguments[this.Offset + 3], base.TextResourceManager,
                (HMI.Core.IArgument a, T v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
                (HMI.Core.IArgument a, VolumeFlowSimulationValid_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        /// <summary>VolumeFlowSimulationValid
        /// 
        /// For platforms that only can simulate outputs, but have no ability to read (some communication types), it is always TRUE for compatibility with handler.
        /// 
        /// </summary>
        public VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<int> VolumeFlowSimulationValid
        {
            get
            {
                return _VolumeFlowSimulationValid ?? (_VolumeFlowSimulationValid = CreateVolumeFlowSimulationValid<int>());
            }
            set
            {
                VolumeFlowSimulationValid.Value = value.Value;
            }
        }
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", base.Environment, base.TextResourceManager);
            // Slot 4, the last slot of this structure, built with the "SimulationReadOnlyFalse"
            // container.
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(base.Arguments[this.Offset + 4], base.TextResourceManager,
                (HMI.Core.IArgument a, T v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value)),
                (HMI.Core.IArgument a, SimulationReadOnlyFalse_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
        }
        /// <summary>SimulationReadOnlyFalse
        /// 
        /// Needed for CMP / DEF Variants. In device usage we can not postpone the block return because internal buffer need to be filled with simulation values.
        /// For methods qith read output parameters this informations is given in the structure syntax. For methods, that only return bool values(only error code,e.g OpenSimulationBlock),
        /// the false return is necessary to tell the handler that the access is read only.
        /// 
        /// </summary>
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                SimulationReadOnlyFalse.Value = value.Value;
            }
        }
        /// <summary>
        /// Five slots, from Offset+0 to Offset+4. An enclosing structure places the next structure
        /// this many slots further on.
        /// </summary>
        public int StructureLength => 5;
        /// <summary>
        /// Yields the five wrappers in slot order, 0 to 4. Reading this creates any wrapper not yet
        /// built. The order is the only thing that ties each yielded argument to its slot, so it
        /// must follow the offsets.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return this.Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL;
                yield return this.Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL;
                yield return this.Gdc_32367_32_unit_class_volume_flow;
                yield return this.VolumeFlowSimulationValid;
                yield return this.SimulationReadOnlyFalse;
            }
        }
        /// <summary>
        /// Always empty; this structure adds no text resources of its own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

    /// <summary>
    /// Simulation activation.
    /// </summary>
    public class Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Cached backing fields for the two choices of the slot-0 selector. Each entry is created
        /// once per container, on first access.
        /// </summary>
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        {
            get
            {
                // Each entry gets the container's values getter and a fixed id. The entry uses the
                // id as a key to fetch its Name, Value and other fields later.
                return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_0_Text", this.TextResourceManager));
            }
        }
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        {
            get
            {
                return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_1_Text", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Lists the two choices in a fixed order. The wrapper's lookup takes the first entry whose
        /// Value matches, so if two entries ever shared a Value, the earlier one would win.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.Gdc_01536_36_0_Text;
                yield return this.Gdc_01536_36_1_Text;
            }
        }
    }
    /// <summary>
    /// Adds to the typed combo argument an explicit view through IStandardComboMember&lt;T&gt;, so
    /// generic consumers can read and set the choice.
    /// </summary>
    public class Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the typed entry; it is already an IStandardComboMember<T>.
                return this.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException for any IStandardComboMember<T> that is not
                // this entry type. Only members taken from AllValues of the same argument can be
                // assigned.
                this.ValueAsCombo = (Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each allowed entry typed as the interface, in the same order as the
                // container's All.
                foreach (var value in this.AllValues)
                    yield return value;
            }
        }
    }
    /// <summary>
    /// One choice of the slot-0 selector. It holds a values getter, its id and a text-resource
    /// manager, and fetches each field on demand.
    /// </summary>
    public class Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        private string id;
        private TextResources.ITextResourceManager textResourceManager;
        public Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
        private string _Name;
        private bool _Name_isParsed = false;
        public string Name
        {
            get
            {
                // The parsed flag is set before Convert runs. If Convert throws, the flag stays
                // true, and later reads return null without retrying.
                if (!_Name_isParsed)
                {
                    _Name_isParsed = true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name));
                }
                return _Name;
            }
        }
        private string _Help;
        private bool _Help_isParsed = false;
        public string Help
        {
            get
            {
                if (!_Help_isParsed)
                {
                    _Help_isParsed = true;
                    // Like Name, Help is fetched once under the key "Help" and then served from
                    // the cache.
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help));
                }
                return _Help;
            }
        }
        private int _Value;
        private bool _Value_isParsed = false;
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed = true;
                    // Value is parsed as int. It drives both the raw-to-entry match in the
                    // wrapper's lookup and the conversion back to T.
                    _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value));
                }
                return _Value;
            }
        }
        private string _Image;
        private bool _Image_isParsed = false;
        public string Image
        {
            get
            {
                if (!_Image_isParsed)
                {
                    _Image_isParsed = true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image));
                }
                return _Image;
            }
        }
        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed = false;
        public string ExtraInformation
        {
            get
            {
                if (!_ExtraInformation_isParsed)
                {
                    _ExtraInformation_isParsed = true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation));
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// The interface views convert the cached fields. The int Value becomes T, and Name and
        /// Help become ITextResource. Each access to these views converts again; only the
        /// underlying fetch is cached.
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
    }

    /// <summary>
    /// For platforms that only can simulate outputs, but have no ability to read (some communication types), it is always TRUE for compatibility with handler.
    /// </summary>
    public class VolumeFlowSimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Backing fields for the two choices of the validity flag, each created once on first
        /// access.
        /// </summary>
        public VolumeFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public VolumeFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public VolumeFlowSimulationValid_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
        public VolumeFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // Uses the id "SimulationValidValue0_Text" as the lookup key for this entry's
                // fields.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new VolumeFlowSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue0_Text", this.TextResourceManager));
            }
        }
        public VolumeFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new VolumeFlowSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue1_Text", this.TextResourceManager));
            }
        }
        /// <summary>
        /// Yields entry 0 then entry 1; the slot-3 lookup scans them in this order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<VolumeFlowSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.SimulationValidValue0_Text;
                yield return this.SimulationValidValue1_Text;
            }
        }
    }
    /// <summary>
    /// The typed combo for slot 3, with the same explicit interface bridge as the slot-0 wrapper.
    /// </summary>
    public class VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, VolumeFlowSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public VolumeFlowSimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, VolumeFlowSimulationValid_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<VolumeFlowSimulationValid_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<VolumeFlowSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // Throws InvalidCastException for members of any other entry type.
                this.ValueAsCombo = (VolumeFlowSimulationValid_FormatInfo_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var value in this.AllValues)
                    yield return value;
            }
        }
    }

     /// <summary>
     /// One choice of the validity flag. Fields are fetched by id through the values getter and
     /// cached per property.
     /// </summary>
     public class VolumeFlowSimulationValid_FormatInfo_Item<T>:IStandardComboMember<T>
    {
        #region fields
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

      

        string _Name;
public string Name
{
    get
    {
        // The flag is set before conversion, so a failed fetch is not retried; later reads return
        // the default value.
        if (!_Name_isParsed)
        {
            _Name_isParsed = true;
            _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
    }
}
bool _Name_isParsed;
string _Help;
public string Help
{
    get
    {
        if (!_Help_isParsed)
        {
            _Help_isParsed = true;
            _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
    }
}
bool _Help_isParsed;
int _Value;
public int Value
{
    get
    {
        if (!_Value_isParsed)
        {
            _Value_isParsed = true;
            // Parsed as int for the match-by-Value lookup used by the slot-3 wrapper.
            _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
    }
}
bool _Value_isParsed;
string _Image;
public string Image
{
    get
    {
        if (!_Image_isParsed)
        {
            _Image_isParsed = true;
            _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
    }
}
bool _Image_isParsed;
string _ExtraInformation;
public string ExtraInformation
{
    get
    {
        if (!_ExtraInformation_isParsed)
        {
            _ExtraInformation_isParsed = true;
            _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
    }
}
bool _ExtraInformation_isParsed;


        #endregion fields

        #region Constructor

        public VolumeFlowSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;

        }

        #endregion Constructor

        /// <summary>
        /// The generic ConvertFrom infers its source type from the argument, here int for Value and
        /// string for the text fields.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
    
     /// <summary>
     /// Entry container for the read-only flag. Both of its choices, the false one and the true
     /// one, use the same entry class.
     /// </summary>
     public class SimulationReadOnlyFalse_FormatInfo<T>: EnumBase, ILocalizable
    {
        

        public SimulationReadOnlyFalse_FormatInfo(string name,IEnvironment environment, ITextResourceManager textResourceManager)
        : base(name,environment, textResourceManager)
        { }

        public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadOnlyFalse_Text
        {
    get
    {
        // Created once, keyed by the id "SimulationReadOnlyFalse_Text".
        return _SimulationReadOnlyFalse_Text ?? (_SimulationReadOnlyFalse_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(this.ValuesGetter, "SimulationReadOnlyFalse_Text", TextResourceManager));
    }
}

public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadOnlyFalse_Text = null;
public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadOnlyTrue_Text
{
    get
    {
        // Also a SimulationReadOnlyFalse_FormatInfo_Item, built with its own id so that it fetches
        // its own Name, Value and other fields.
        return _SimulationReadOnlyTrue_Text ?? (_SimulationReadOnlyTrue_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(this.ValuesGetter, "SimulationReadOnlyTrue_Text", TextResourceManager));
    }
}

public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadOnlyTrue_Text = null;

/// <summary>
/// Yields the false choice first, then the true one. The slot-4 lookup returns the first entry
/// whose Value matches.
/// </summary>
public IEnumerable< SimulationReadOnlyFalse_FormatInfo_Item<T>> All
    {
        get
        {

            yield return SimulationReadOnlyFalse_Text;
            yield return SimulationReadOnlyTrue_Text;
         }
    }
    
   

    }
    
    /// <summary>
    /// The typed combo for slot 4. It exposes the choices through IComboTypedArgument with
    /// IStandardComboMember&lt;T&gt;, like the other selector wrappers.
    /// </summary>
    public class SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<SimulationReadOnlyFalse_FormatInfo_Item<T>> allValues) :
            base( argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The getter returns the typed entry unchanged. The setter casts, so only this entry type
        /// can be assigned.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (SimulationReadOnlyFalse_FormatInfo_Item<T>)value; }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields the base AllValues typed as the interface, in container order.
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }
     /// <summary>
     /// One choice of the read-only flag. Its fields are fetched lazily by id and cached, the same
     /// way as the other entry classes.
     /// </summary>
     public class SimulationReadOnlyFalse_FormatInfo_Item<T>:IStandardComboMember<T>
    {
        #region fields
        EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        ITextResourceManager textResourceManager;

      

        string _Name;
public string Name
{
    get
    {
        if (!_Name_isParsed)
        {
            _Name_isParsed = true;
            _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
    }
}
bool _Name_isParsed;
string _Help;
public string Help
{
    get
    {
        if (!_Help_isParsed)
        {
            _Help_isParsed = true;
            _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
    }
}
bool _Help_isParsed;
int _Value;
public int Value
{
    get
    {
        if (!_Value_isParsed)
        {
            _Value_isParsed = true;
            // The int read here is what the slot-4 wrapper compares against raw slot values.
            _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
    }
}
bool _Value_isParsed;
string _Image;
public string Image
{
    get
    {
        if (!_Image_isParsed)
        {
            _Image_isParsed = true;
            _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
    }
}
bool _Image_isParsed;
string _ExtraInformation;
public string ExtraInformation
{
    get
    {
        if (!_ExtraInformation_isParsed)
        {
            _ExtraInformation_isParsed = true;
            _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
    }
}
bool _ExtraInformation_isParsed;


        #endregion fields

        #region Constructor

        public SimulationReadOnlyFalse_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;

        }

        #endregion Constructor

        /// <summary>
        /// Converts the cached int Value to T on every access through the interface.
        /// </summary>
        T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

        ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

        ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

        string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    }
}
