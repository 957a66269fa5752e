/*
 * Defines the simulation argument block for a density value and the enumeration types behind its
 * combo-style slots. DensitySim_struct maps seven consecutive entries of a shared argument array,
 * starting at Offset, onto typed wrappers that are built on first read and then cached. Enum
 * containers such as DensitySimfmtInfEnabled hand out lazily created item objects. Each item
 * fetches its Name, Help, Value, Image and ExtraInformation once, by key, through the container's
 * ValuesGetter. The ItemTypedArgument classes tie one raw argument to such a container and convert
 * in both directions between the stored value and the matching item.
 */
using System.Linq;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration container with two members. Each member is created on its first read and kept in
    /// its backing field, so repeated reads return the same instance.
    /// </summary>
    public class VolumeFlowSimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// The backing fields are public, so outside code can replace or clear them; a field set to
        /// null is rebuilt by its getter on the next read.
        /// </summary>
        public VolumeFlowSimReadOnly_Item<T> _VolumeFlowSimtp_SimVarReadOnly_0;
        public VolumeFlowSimReadOnly_Item<T> _VolumeFlowSimtp_SimVarReadOnly_1;

        /// <summary>
        /// Only forwards to the base. The item getters below hand the base's ValuesGetter and
        /// TextResourceManager to each item they create.
        /// </summary>
        public VolumeFlowSimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        public VolumeFlowSimReadOnly_Item<T> VolumeFlowSimtp_SimVarReadOnly_0
        {
            get
            {
                // The ?? with assignment creates the item only once. The id string given here is
                // the key that every field lookup of this item passes, together with the field
                // name.
                return _VolumeFlowSimtp_SimVarReadOnly_0 ?? (_VolumeFlowSimtp_SimVarReadOnly_0 = new VolumeFlowSimReadOnly_Item<T>(ValuesGetter, @"VolumeFlowSimtp_SimVarReadOnly_0", TextResourceManager));
            }
        }
        public VolumeFlowSimReadOnly_Item<T> VolumeFlowSimtp_SimVarReadOnly_1
        {
            get
            {
                return _VolumeFlowSimtp_SimVarReadOnly_1 ?? (_VolumeFlowSimtp_SimVarReadOnly_1 = new VolumeFlowSimReadOnly_Item<T>(ValuesGetter, @"VolumeFlowSimtp_SimVarReadOnly_1", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the members in declaration order on each enumeration. The combo conversions
        /// search such a sequence with FirstOrDefault, so if two members shared a value, the one
        /// listed first would be chosen.
        /// </summary>
        public System.Collections.Generic.IEnumerable<VolumeFlowSimReadOnly_Item<T>> All
        {
            get
            {
                yield return VolumeFlowSimtp_SimVarReadOnly_0;
                yield return VolumeFlowSimtp_SimVarReadOnly_1;
            }
        }

    }

    /// <summary>
    /// Wraps one raw argument as a combo whose choices are VolumeFlowSimReadOnly items. The base
    /// receives both conversion delegates and the list of choices. The explicit members below
    /// expose the same state through the item-agnostic IComboTypedArgument interface.
    /// </summary>
    public class VolumeFlowSimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, VolumeFlowSimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public VolumeFlowSimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, VolumeFlowSimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<VolumeFlowSimReadOnly_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<VolumeFlowSimReadOnly_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        /// <summary>
        /// Re-exposes the concrete ValueAsCombo under the interface type: the getter upcasts and
        /// the setter downcasts.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The cast throws InvalidCastException for any other IStandardComboMember<T>
                // implementation. A null value passes through the cast unchanged.
                this.ValueAsCombo = (VolumeFlowSimReadOnly_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each concrete item as the interface type lazily, so the underlying
                // AllValues sequence is walked anew on every enumeration.
                foreach(VolumeFlowSimReadOnly_Item<T> elem in this.AllValues)
                {
                    yield return elem;
                }
                yield break;
            }
        }

    }

    /// <summary>
    /// One member of an enumeration, identified by id. Each field is read through dataGetter under
    /// its own key the first time it is asked for, and later reads are served from a cached copy.
    /// </summary>
    public class VolumeFlowSimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        /// <summary>
        /// Delegate supplied by the owning container. Together with id and a field name, it gives
        /// EnumFieldConverter the input it turns into a typed value.
        /// </summary>
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        private string _Name;
        /// <summary>
        /// Each *_isParsed flag records whether its field was already fetched. A separate flag is
        /// needed because a null or zero result is a valid cached value and cannot signal "not
        /// fetched".
        /// </summary>
        private bool _Name_isParsed= false;

        private string _Help;
        private bool _Help_isParsed= false;

        private int _Value;
        private bool _Value_isParsed= false;

        private string _Image;
        private bool _Image_isParsed= false;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed= false;
        public VolumeFlowSimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // The flag is set before the conversion runs. If Convert throws, later reads
                    // return null and do not try the lookup again.
                    _Name_isParsed= true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help_isParsed= true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
                }
                return _Help;
            }
        }
        /// <summary>
        /// Raw numeric value of the member, held as an int. The conversion delegates in
        /// DensitySim_struct compare against this property and convert from it.
        /// </summary>
        public int Value
        {
            get
            {
                if (!_Value_isParsed)
                {
                    _Value_isParsed= true;
                    // Fetched with the int converter regardless of T; the conversion to T happens
                    // only in the explicit interface Value below.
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
                    _Image_isParsed= true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation_isParsed= true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts the cached int to T on every read, through the same ConvertFrom that
                // DensitySim_struct's fromComboMember applies to the int Value.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                // The Name string is fetched only once, but its wrapping as an ITextResource is
                // redone on each read through the interface.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                // Same pattern as Name: the cached Help string is converted to an ITextResource on
                // each read.
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                // Passes the cached string through ConvertFrom<string>, so interface callers get
                // the same conversion path as the other fields.
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

    }

    /// <summary>
    /// Maps argument slots Offset through Offset+6 onto typed wrappers in the order SimEnable,
    /// SimValue, MinRange, MaxRange, Unit, Valid, ReadOnly, and serves them to ISimulationArgs
    /// callers. For Offset 14, the slots are 14 to 20. Each wrapper is created on first read and
    /// cached in its public field.
    /// </summary>
    public class DensitySim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs
    {
        /// <summary>
        /// These fields stay null until the matching property is read. The property setters below
        /// write through them directly.
        /// </summary>
        public DensitySimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public HMI.Core.TypedArgument<double> _VarSimValue;
        public HMI.Core.TypedArgument<double> _VarMinRange;
        public HMI.Core.TypedArgument<double> _VarMaxRange;
        public UnitSelector_Density_FormatInfo_ItemTypedArgument<int> _VarUnit;
        public DensitySimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public DensitySimReadOnly_ItemTypedArgument<int> _VarReadOnly;

        /// <summary>
        /// Index of this block's first slot in Arguments. It is set only by the constructor, so the
        /// block can start anywhere in a longer array.
        /// </summary>
        public int Offset
        {
            get;
        }

        /// <summary>
        /// Stores the offset only. No slot is read here, so an array shorter than Offset+7 entries
        /// goes unnoticed until a property first indexes it.
        /// </summary>
        public DensitySim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            :base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds a fresh enum container and binds the wrapper to slot Offset; both lambdas capture
        /// that container. toComboMember scans All for the first item whose int Value equals the
        /// argument value under EnumFieldConverter&lt;T&gt;.Equality, and yields null when none
        /// matches. fromComboMember converts the chosen item's int Value back to T.
        /// </summary>
        private DensitySimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
        {
            var enumContainer = new DensitySimfmtInfEnabled<T>(@"DensitySimEnabled", Environment, TextResourceManager);
            return new DensitySimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, 
                (a,v)=> enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public DensitySimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
        {
            get
            {
                // The first read creates the wrapper with T = int and caches it; later reads
                // return the same object.
                return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            }
            set
            {
                // Copies only the value into the cached wrapper, which stays bound to its slot.
                // The setter uses the field rather than the getter, so the property must have been
                // read once before. Otherwise _VarSimEnable is still null and this line throws
                // NullReferenceException.
                _VarSimEnable.Value = value.Value;
            }
        }
        /// <summary>
        /// Plain typed wrapper over slot Offset+1, with no combo lookup.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarSimValue<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarSimValue
        {
            get
            {
                return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<double>());
            }
            set
            {
                // Same rule as the other setters: read VarSimValue first so that the field is
                // non-null.
                _VarSimValue.Value = value.Value;
            }
        }
        /// <summary>
        /// Slot Offset+2, read as a double through the same plain wrapper.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMinRange
        {
            get
            {
                return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            }
            set
            {
                _VarMinRange.Value = value.Value;
            }
        }
        /// <summary>
        /// Slot Offset+3, the last of the four plain double or enable slots before the combo slots
        /// resume.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> VarMaxRange
        {
            get
            {
                return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            }
            set
            {
                _VarMaxRange.Value = value.Value;
            }
        }
        /// <summary>
        /// Same pattern as CreateVarSimEnable, but with the UnitSelector_Density container and slot
        /// Offset+4.
        /// </summary>
        private UnitSelector_Density_FormatInfo_ItemTypedArgument<T> CreateVarUnit<T>()
        {
            var enumContainer = new UnitSelector_Density_FormatInfo<T>(@"UnitSelector_Density", Environment, TextResourceManager);
            return new UnitSelector_Density_FormatInfo_ItemTypedArgument<T>(Arguments[Offset+4], TextResourceManager, 
                (a,v)=> enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public UnitSelector_Density_FormatInfo_ItemTypedArgument<int> VarUnit
        {
            get
            {
                return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            }
            set
            {
                _VarUnit.Value = value.Value;
            }
        }
        /// <summary>
        /// Same pattern with the three-member DensitySimfmtInfValid container, bound to slot
        /// Offset+5.
        /// </summary>
        private DensitySimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
        {
            var enumContainer = new DensitySimfmtInfValid<T>(@"DensitySimValid", Environment, TextResourceManager);
            return new DensitySimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset+5], TextResourceManager, 
                (a,v)=> enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public DensitySimfmtInfValid_ItemTypedArgument<int> VarValid
        {
            get
            {
                return _VarValid ?? (_VarValid = CreateVarValid<int>());
            }
            set
            {
                _VarValid.Value = value.Value;
            }
        }
        /// <summary>
        /// Slot Offset+6, the last of the seven counted by StructureLength.
        /// </summary>
        private DensitySimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
        {
            var enumContainer = new DensitySimReadOnly<T>(@"DensitySimReadOnly", Environment, TextResourceManager);
            return new DensitySimReadOnly_ItemTypedArgument<T>(Arguments[Offset+6], TextResourceManager, 
                (a,v)=> enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a,e)=> HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public DensitySimReadOnly_ItemTypedArgument<int> VarReadOnly
        {
            get
            {
                return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            }
            set
            {
                _VarReadOnly.Value = value.Value;
            }
        }

        /// <summary>
        /// Equals the number of slots the Create methods index (Offset through Offset+6) and the
        /// number of items ClassArguments yields. Adding a slot means changing all three together.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Yields the seven wrappers in slot order. Enumerating this sequence reads every property,
        /// so it also instantiates any wrapper not built yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return VarSimEnable;
                yield return VarSimValue;
                yield return VarMinRange;
                yield return VarMaxRange;
                yield return VarUnit;
                yield return VarValid;
                yield return VarReadOnly;

                yield break;
            }
        }

        /// <summary>
        /// Yields nothing, so this block supplies no text resources of its own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// This and the following ISimulationArgs members return the same cached wrappers as the
        /// Var properties, so a change made through either path is seen by both.
        /// </summary>
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled
        {
            get
            {
                return this.VarSimEnable;
            }
        }

        /// <summary>
        /// Returns the cached VarSimValue, the same wrapper instance over the same slot.
        /// </summary>
        public HMI.Core.TypedArgument<double> SimulatedValue
        {
            get
            {
                return this.VarSimValue;
            }
        }

        public HMI.Core.TypedArgument<double> SimulationMinRange
        {
            get
            {
                // Same wrapper as VarMinRange; reading it here also triggers creation if that has
                // not happened yet.
                return VarMinRange;
            }
        }

        public HMI.Core.TypedArgument<double> SimulationMaxRange
        {
            get
            {
                return VarMaxRange;
            }
        }

        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit
        {
            get
            {
                // Returned as the generic combo interface, so callers see
                // IStandardComboMember<int> items rather than the UnitSelector item type.
                return this.VarUnit;
            }
        }

        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid
        {
            get
            {
                return this.VarValid;
            }
        }

        public HMI.Core.IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue
        {
            get;
        }

        /// <summary>
        /// Returns the ClassArguments sequence itself, which is lazy, so each enumeration yields
        /// all seven slots again in slot order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> GetReadableArgs()
        {
            return ClassArguments;
        }

        /// <summary>
        /// Explicit interface member. The public VarReadOnly keeps its specific wrapper type, while
        /// ISimulationArgs callers see the combo interface over the same cached object.
        /// </summary>
        HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly
        {
            get
            {
                return this.VarReadOnly;
            }
        }

    }

    /// <summary>
    /// Two-member container for the enable choice. CreateVarSimEnable builds it under the name
    /// "DensitySimEnabled", and its items are what the enable slot is matched against.
    /// </summary>
    public class DensitySimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public DensitySimfmtInfEnabled_Item<T> _DensitySimtp_Enabled_0;
        public DensitySimfmtInfEnabled_Item<T> _DensitySimtp_Enabled_1;

        public DensitySimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        public DensitySimfmtInfEnabled_Item<T> DensitySimtp_Enabled_0
        {
            get
            {
                // Lazily created with the id "DensitySimtp_Enabled_0"; every field lookup of this
                // item passes that id.
                return _DensitySimtp_Enabled_0 ?? (_DensitySimtp_Enabled_0 = new DensitySimfmtInfEnabled_Item<T>(ValuesGetter, @"DensitySimtp_Enabled_0", TextResourceManager));
            }
        }
        public DensitySimfmtInfEnabled_Item<T> DensitySimtp_Enabled_1
        {
            get
            {
                return _DensitySimtp_Enabled_1 ?? (_DensitySimtp_Enabled_1 = new DensitySimfmtInfEnabled_Item<T>(ValuesGetter, @"DensitySimtp_Enabled_1", TextResourceManager));
            }
        }

        /// <summary>
        /// toComboMember stops at the first match in this order, so DensitySimtp_Enabled_0 wins if
        /// both members share a value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<DensitySimfmtInfEnabled_Item<T>> All
        {
            get
            {
                yield return DensitySimtp_Enabled_0;
                yield return DensitySimtp_Enabled_1;
            }
        }

    }

    /// <summary>
    /// Binds a raw argument to DensitySimfmtInfEnabled items. It differs from the other
    /// ItemTypedArgument classes in this file only in its item type.
    /// </summary>
    public class DensitySimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, DensitySimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public DensitySimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, DensitySimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<DensitySimfmtInfEnabled_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<DensitySimfmtInfEnabled_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // A member of any other item type fails this cast with InvalidCastException, even
                // if it carries the same value.
                this.ValueAsCombo = (DensitySimfmtInfEnabled_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Upcasts each enable item lazily, walking the base AllValues on every
                // enumeration.
                foreach(DensitySimfmtInfEnabled_Item<T> elem in this.AllValues)
                {
                    yield return elem;
                }
                yield break;
            }
        }

    }

    /// <summary>
    /// Item type for the enable choice. Its fields are fetched on first access and cached exactly
    /// as in VolumeFlowSimReadOnly_Item.
    /// </summary>
    public class DensitySimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
    {
        HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
        string id;
        TextResources.ITextResourceManager textResourceManager;

        private string _Name;
        private bool _Name_isParsed= false;

        private string _Help;
        private bool _Help_isParsed= false;

        private int _Value;
        private bool _Value_isParsed= false;

        private string _Image;
        private bool _Image_isParsed= false;

        private string _ExtraInformation;
        private bool _ExtraInformation_isParsed= false;
        public DensitySimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
                    // The flag is raised before the lookup, so a failing Convert leaves Name null
                    // for the rest of this item's life.
                    _Name_isParsed= true;
                    _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
                    _Help_isParsed= true;
                    _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
                    _Value_isParsed= true;
                    // The compare and convert-back lambdas in CreateVarSimEnable read this int
                    // directly, not the T-typed interface Value.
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
                    _Image_isParsed= true;
                    _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
                    _ExtraInformation_isParsed= true;
                    _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
                }
                return _ExtraInformation;
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
        {
            get
            {
                // Converts to T on every read; only the int underneath is cached.
                return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
            }
        }
        /// <summary>
        /// Explicit implementation for IStandardComboMember<T>
        /// </summary>
        string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
        {
            get
            {
                return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
            }
        }

    }

    /// <summary>
    /// Three-member container for the valid state, built by CreateVarValid under the name
    /// "DensitySimValid".
    /// </summary>
    public class DensitySimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public DensitySimfmtInfValid_Item<T> _DensitySimtp_Valid_0;
        public DensitySimfmtInfValid_Item<T> _DensitySimtp_Valid_1;
        public DensitySimfmtInfValid_Item<T> _DensitySimtp_Valid_2;

        public DensitySimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        { }

        public DensitySimfmtInfValid_Item<T> DensitySimtp_Valid_0
        {
            get
            {
                // Created on first read with the id "DensitySimtp_Valid_0" and reused afterwards.
                return _DensitySimtp_Valid_0 ?? (_DensitySimtp_Valid_0 = new DensitySimfmtInfValid_Item<T>(ValuesGetter, @"DensitySimtp_Valid_0", TextResourceManager));
            }
        }
        public DensitySimfmtInfValid_Item<T> DensitySimtp_Valid_1
        {
            get
            {
                return _DensitySimtp_Valid_1 ?? (_DensitySimtp_Valid_1 = new DensitySimfmtInfValid_Item<T>(ValuesGetter, @"DensitySimtp_Valid_1", TextResourceManager));
            }
        }
        public DensitySimfmtInfValid_Item<T> DensitySimtp_Valid_2
        {
            get
            {
                return _DensitySimtp_Valid_2 ?? (_DensitySimtp_Valid_2 = new DensitySimfmtInfValid_Item<T>(ValuesGetter, @"DensitySimtp_Valid_2", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields all three members in declaration order; the slot value is matched against them in
        /// this order.
        /// </summary>
        public System.Collections.Generic.IEnumerable<DensitySimfmtInfValid_Item<T>> All
        {
            get
            {
                yield return DensitySimtp_Valid_0;
                yield return DensitySimtp_Valid_1;
                yield return DensitySimtp_Valid_2;
            }
        }

    }

    /// <summary>
    /// Binds a raw argument to DensitySimfmtInfValid items for slot Offset+5 through the same combo
    /// base.
    /// </summary>
    public class DensitySimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, DensitySimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public DensitySimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, DensitySimfmtInfValid_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<DensitySimfmtInfValid_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<DensitySimfmtInfValid_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        { }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The downcast only accepts DensitySimfmtInfValid_Item<T>; null passes through
                // unchanged.
                this.ValueAsCombo = (DensitySimfmtInfValid_Item<T>)value;
            }
        }
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each valid-state item as the interface type, walking the base
                // AllValues anew each time.
                foreach(DensitySimfmtInfValid_Item<T> elem in this.AllValues)
                {
                    yield return elem;
                }
                yield break;
            }
        }

    }

}
