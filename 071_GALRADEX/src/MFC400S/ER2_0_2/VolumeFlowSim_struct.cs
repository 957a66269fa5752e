/*
 * Maps a volume-flow simulation record onto seven consecutive entries of a shared argument array,
 * starting at Offset. The entries are exposed as typed arguments for the simulation interface.
 * Each VarX property builds its wrapper on first read through a CreateVarX method and caches it in
 * a public field. Four entries are enum-backed combos that translate between a raw int and an item
 * of a named entry list; the other three are plain doubles. The ISimulationArgs members only
 * forward to these cached properties, so both views share the same wrapper objects.
 */
namespace MFC400S.ER2_0_2 {
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;
    using global::SimulationService.Contract.GDC;
    public class VolumeFlowSim_struct : ContractBase, ISimulationArgs {
        public VolumeFlowSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public TypedArgument<double> _VarSimValue;
        public TypedArgument<double> _VarMinRange;
        public TypedArgument<double> _VarMaxRange;
        public FmtInfgdc_42206_32_ItemTypedArgument<int> _VarUnit;
        public VolumeFlowSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public VolumeFlowSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        /// <summary>
        /// Index of this record's first slot in Arguments. Slot i of the record is Arguments[Offset
        /// + i], so with Offset 10 the record spans indices 10 through 16.
        /// </summary>
        public int Offset { get; }
        public VolumeFlowSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            Offset = offset;
        }
        private VolumeFlowSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>() {
            // The string names the entry list the container draws its items from. A new container,
            // with new item objects, is built on each call, and each call happens once per cached
            // wrapper.
            var enumContainer = new VolumeFlowSimfmtInfEnabled<T>("VolumeFlowSimEnabled", Environment, TextResourceManager);
            // The first lambda turns a raw value into the first item in All whose Value compares
            // equal under EnumFieldConverter, or null when no item matches. The second lambda
            // turns an item back into its raw value. The item list is passed in as the set of
            // choices.
            return new VolumeFlowSimfmtInfEnabled_ItemTypedArgument<T>(Arguments[Offset + 0], 
                TextResourceManager, 
                (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (IArgument a, VolumeFlowSimfmtInfEnabled_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                enumContainer.All);
        }
        public VolumeFlowSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable {
            get {
                return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>());
            }
            // The setter copies only the raw value of the given argument into the wrapper already
            // held in the field; it does not replace the wrapper. The getter must have run first,
            // so that the field is not null.
            set {
                ((TypedArgument<int>)_VarSimEnable).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private TypedArgument<T> CreateVarSimValue<T>() {
            // Offset + 1 is the simulated-value slot, read as a plain TypedArgument without a
            // choice list.
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        public TypedArgument<double> VarSimValue {
            get {
                return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<double>());
            }
            // As with the other setters, the value is copied into the cached wrapper, which the
            // getter must already have created.
            set {
                _VarSimValue.Value = value.Value;
            }
        }
        private TypedArgument<T> CreateVarMinRange<T>() {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public TypedArgument<double> VarMinRange {
            get {
                return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>());
            }
            set {
                _VarMinRange.Value = value.Value;
            }
        }
        private TypedArgument<T> CreateVarMaxRange<T>() {
            // Slot Offset + 3, the range maximum, is built the same way as the minimum at Offset +
            // 2.
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public TypedArgument<double> VarMaxRange {
            get {
                return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>());
            }
            set {
                _VarMaxRange.Value = value.Value;
            }
        }
        private FmtInfgdc_42206_32_ItemTypedArgument<T> CreateVarUnit<T>() {
            // The unit choices are looked up under the list name UnitSelector_VolumeFlow and
            // wrapped like the other combos, at slot Offset + 4.
            var enumContainer = new FmtInfgdc_42206_32<T>("UnitSelector_VolumeFlow", Environment, TextResourceManager);
            return new FmtInfgdc_42206_32_ItemTypedArgument<T>(Arguments[Offset + 4], 
                TextResourceManager, 
                (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (IArgument a, FmtInfgdc_42206_32_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                enumContainer.All);
        }
        public FmtInfgdc_42206_32_ItemTypedArgument<int> VarUnit {
            get {
                return _VarUnit ?? (_VarUnit = CreateVarUnit<int>());
            }
            set {
                ((TypedArgument<int>)_VarUnit).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private VolumeFlowSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>() {
            // Slot Offset + 5 takes its choices from the three-entry validity list.
            var enumContainer = new VolumeFlowSimfmtInfValid<T>("VolumeFlowSimValid", Environment, TextResourceManager);
            return new VolumeFlowSimfmtInfValid_ItemTypedArgument<T>(Arguments[Offset + 5], 
                TextResourceManager, 
                (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (IArgument a, VolumeFlowSimfmtInfValid_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                enumContainer.All);
        }
        public VolumeFlowSimfmtInfValid_ItemTypedArgument<int> VarValid {
            get {
                return _VarValid ?? (_VarValid = CreateVarValid<int>());
            }
            set {
                ((TypedArgument<int>)_VarValid).Value = ((TypedArgument<int>)value).Value;
            }
        }
        private VolumeFlowSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>() {
            // Slot Offset + 6, the last one, uses the two-entry read-only list. Its wrapper is
            // also handed out as ISimulationArgs.VarReadOnly.
            var enumContainer = new VolumeFlowSimReadOnly<T>("VolumeFlowSimReadOnly", Environment, TextResourceManager);
            return new VolumeFlowSimReadOnly_ItemTypedArgument<T>(Arguments[Offset + 6], 
                TextResourceManager, 
                (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (IArgument a, VolumeFlowSimReadOnly_Item<T> e) => EnumFieldConverter<T>.ConvertFrom(e.Value), 
                enumContainer.All);
        }
        public VolumeFlowSimReadOnly_ItemTypedArgument<int> VarReadOnly {
            get {
                return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>());
            }
            set {
                ((TypedArgument<int>)_VarReadOnly).Value = ((TypedArgument<int>)value).Value;
            }
        }
        /// <summary>
        /// Matches the number of slots the Create methods read, Offset + 0 through Offset + 6.
        /// </summary>
        public int StructureLength {
            get {
                return 7;
            }
        }
        /// <summary>
        /// Yields the seven wrappers in slot order and creates any not yet built, so enumerating it
        /// once fills every cache field.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return VarSimEnable;
                yield return VarSimValue;
                yield return VarMinRange;
                yield return VarMaxRange;
                yield return VarUnit;
                yield return VarValid;
                yield return VarReadOnly;
            }
        }
        /// <summary>
        /// No text resources are reported for this record; the sequence is empty.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {
            get {
                yield break;
            }
        }
        /// <summary>
        /// The enum-backed wrappers implement the generic combo interface explicitly, and that
        /// interface is the type handed out here.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled {
            get {
                return VarSimEnable;
            }
        }
        /// <summary>
        /// Like the other members, this returns the cached VarSimValue.
        /// </summary>
        public TypedArgument<double> SimulatedValue {
            get {
                return VarSimValue;
            }
        }
        public TypedArgument<double> SimulationMinRange {
            get {
                return VarMinRange;
            }
        }
        public TypedArgument<double> SimulationMaxRange {
            get {
                return VarMaxRange;
            }
        }
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit {
            get {
                return VarUnit;
            }
        }
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid {
            get {
                return VarValid;
            }
        }
        /// <summary>
        /// Returns the lazy ClassArguments sequence itself, so the wrappers are built only as a
        /// caller enumerates it.
        /// </summary>
        public IEnumerable<IArgument> GetReadableArgs() {
            return ClassArguments;
        }
        /// <summary>
        /// Returns the same cached wrapper as the public VarReadOnly, typed as the generic combo
        /// view.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly { get {
                return VarReadOnly;
            } }
        public IComboTypedArgument<long, IStandardComboMember<long>> SimulatedComboValue { get; }
    }
}
