/*
 * Binds seven consecutive entries of a shared argument array, starting at Offset, to typed
 * properties: five combo arguments whose choices come from enum containers, and two double
 * arguments for the range bounds. Each property builds its wrapper on first read and caches it in
 * a public field. ClassArguments and GetReadableArgs yield the seven cached wrappers in array
 * order. The ISimulationArgs members forward to these properties, except SimulatedValue, which
 * builds a fresh double-typed wrapper over the same slot on every read.
 */
using System.Linq;

namespace MFC400S.ER2_0_2 {
    
    
    public class LimitSwitchBSim_struct : HMI.Core.ContractGeneration.ContractBase, global::SimulationService.Contract.GDC.ISimulationArgs {
        
        /// <summary>
        /// The backing fields stay null until the matching property getter runs; that getter
        /// creates the wrapper with T fixed to int, or double for the range bounds.
        /// </summary>
        public LimitSwitchBSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
        public FmtInfgdc_06945_28_ItemTypedArgument<int> _VarSimValue;
        public HMI.Core.TypedArgument<double> _VarMinRange;
        public HMI.Core.TypedArgument<double> _VarMaxRange;
        public Format_gdc_42186_32_ItemTypedArgument<int> _VarUnit;
        public LimitSwitchBSimfmtInfValid_ItemTypedArgument<int> _VarValid;
        public LimitSwitchBSimReadOnly_ItemTypedArgument<int> _VarReadOnly;
        
        /// <summary>
        /// Index in the arguments array of the first of this structure's seven slots. With Offset =
        /// 14, VarSimEnable reads Arguments[14] and VarReadOnly reads Arguments[20].
        /// </summary>
        public int Offset { get; }
        
        public LimitSwitchBSim_struct(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            this.Offset = offset;
        }
        
        /// <summary>
        /// The wrapper converts in both directions through the enum container created here. A raw
        /// value v maps to the first item whose Value passes EnumFieldConverter&lt;T&gt;.Equality,
        /// and FirstOrDefault yields null when no item matches. An item maps back by converting its
        /// int Value to T. The lambdas capture enumContainer, so lookups and the allValues list
        /// share the same lazily built items.
        /// </summary>
        private LimitSwitchBSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>() {
            var enumContainer = new LimitSwitchBSimfmtInfEnabled<T>("LimitSwitchBSimEnabled", this.Environment, this.TextResourceManager);
            return new LimitSwitchBSimfmtInfEnabled_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, LimitSwitchBSimfmtInfEnabled_Item<T>>(((a, v) => enumContainer.All.FirstOrDefault((e) =>
                                HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)))), new HMI.Core.TypedArgumentConversion<LimitSwitchBSimfmtInfEnabled_Item<T>, T>(((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value))), enumContainer.All);
        }
        
        public LimitSwitchBSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable {
            get {
                return this._VarSimEnable 
                            ?? (this._VarSimEnable = this.CreateVarSimEnable<int>());
            }
            // Writes into the cached wrapper rather than replacing it, so the backing field must
            // already be filled by an earlier get.
            set {
                this._VarSimEnable.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Same pattern as CreateVarSimEnable, bound to slot Offset + 1. SimulatedValue also calls
        /// it with T = double, so the equality check then compares a double against each item's int
        /// Value.
        /// </summary>
        private FmtInfgdc_06945_28_ItemTypedArgument<T> CreateVarSimValue<T>() {
            var enumContainer = new FmtInfgdc_06945_28<T>("gdc_06945_28", this.Environment, this.TextResourceManager);
            return new FmtInfgdc_06945_28_ItemTypedArgument<T>(this.Arguments[(this.Offset + 1)], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, FmtInfgdc_06945_28_Item<T>>(((a, v) => enumContainer.All.FirstOrDefault((e) =>
                                HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)))), new HMI.Core.TypedArgumentConversion<FmtInfgdc_06945_28_Item<T>, T>(((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value))), enumContainer.All);
        }
        
        public FmtInfgdc_06945_28_ItemTypedArgument<int> VarSimValue {
            get {
                return this._VarSimValue 
                            ?? (this._VarSimValue = this.CreateVarSimValue<int>());
            }
            set {
                this._VarSimValue.Value = value.Value;
            }
        }
        
        /// <summary>
        /// A plain typed argument over slot Offset + 2, with no enum lookup.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMinRange<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 2)], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> VarMinRange {
            get {
                return this._VarMinRange 
                            ?? (this._VarMinRange = this.CreateVarMinRange<double>());
            }
            set {
                this._VarMinRange.Value = value.Value;
            }
        }
        
        /// <summary>
        /// A plain typed argument over slot Offset + 3.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateVarMaxRange<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 3)], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> VarMaxRange {
            get {
                return this._VarMaxRange 
                            ?? (this._VarMaxRange = this.CreateVarMaxRange<double>());
            }
            set {
                this._VarMaxRange.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Combo argument over slot Offset + 4, with choices taken from the container named
        /// "gdc_42186_32".
        /// </summary>
        private Format_gdc_42186_32_ItemTypedArgument<T> CreateVarUnit<T>() {
            var enumContainer = new Format_gdc_42186_32<T>("gdc_42186_32", this.Environment, this.TextResourceManager);
            return new Format_gdc_42186_32_ItemTypedArgument<T>(this.Arguments[(this.Offset + 4)], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Format_gdc_42186_32_Item<T>>(((a, v) => enumContainer.All.FirstOrDefault((e) =>
                                HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)))), new HMI.Core.TypedArgumentConversion<Format_gdc_42186_32_Item<T>, T>(((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value))), enumContainer.All);
        }
        
        public Format_gdc_42186_32_ItemTypedArgument<int> VarUnit {
            get {
                return this._VarUnit 
                            ?? (this._VarUnit = this.CreateVarUnit<int>());
            }
            set {
                this._VarUnit.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Combo argument over slot Offset + 5, with choices taken from the "LimitSwitchBSimValid"
        /// container.
        /// </summary>
        private LimitSwitchBSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>() {
            var enumContainer = new LimitSwitchBSimfmtInfValid<T>("LimitSwitchBSimValid", this.Environment, this.TextResourceManager);
            return new LimitSwitchBSimfmtInfValid_ItemTypedArgument<T>(this.Arguments[(this.Offset + 5)], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, LimitSwitchBSimfmtInfValid_Item<T>>(((a, v) => enumContainer.All.FirstOrDefault((e) =>
                                HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)))), new HMI.Core.TypedArgumentConversion<LimitSwitchBSimfmtInfValid_Item<T>, T>(((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value))), enumContainer.All);
        }
        
        public LimitSwitchBSimfmtInfValid_ItemTypedArgument<int> VarValid {
            get {
                return this._VarValid 
                            ?? (this._VarValid = this.CreateVarValid<int>());
            }
            set {
                this._VarValid.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Combo argument over slot Offset + 6, the last of the seven.
        /// </summary>
        private LimitSwitchBSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>() {
            var enumContainer = new LimitSwitchBSimReadOnly<T>("LimitSwitchBSimReadOnly", this.Environment, this.TextResourceManager);
            return new LimitSwitchBSimReadOnly_ItemTypedArgument<T>(this.Arguments[(this.Offset + 6)], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, LimitSwitchBSimReadOnly_Item<T>>(((a, v) => enumContainer.All.FirstOrDefault((e) =>
                                HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)))), new HMI.Core.TypedArgumentConversion<LimitSwitchBSimReadOnly_Item<T>, T>(((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value))), enumContainer.All);
        }
        
        public LimitSwitchBSimReadOnly_ItemTypedArgument<int> VarReadOnly {
            get {
                return this._VarReadOnly 
                            ?? (this._VarReadOnly = this.CreateVarReadOnly<int>());
            }
            set {
                this._VarReadOnly.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Matches the slot offsets 0 through 6 used by the Create methods; changing the number of
        /// slots means changing this too.
        /// </summary>
        public int StructureLength {
            get {
                return 7;
            }
        }
        
        /// <summary>
        /// Reading this sequence runs every getter, which creates and caches any wrapper that does
        /// not exist yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return this.VarSimEnable;
                yield return this.VarSimValue;
                yield return this.VarMinRange;
                yield return this.VarMaxRange;
                yield return this.VarUnit;
                yield return this.VarValid;
                yield return this.VarReadOnly;
            }
        }
        
        /// <summary>
        /// Yields an empty sequence; none of these arguments contributes text resources here.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
        
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationEnabled {
            get {
                return this.VarSimEnable;
            }
        }
        
        /// <summary>
        /// Returns a new, uncached wrapper on each read, built with T = double over the same slot
        /// as VarSimValue. Two reads therefore give two different objects and two separate enum
        /// containers.
        /// </summary>
        public HMI.Core.TypedArgument<double> SimulatedValue {
            get {
                return this.CreateVarSimValue<double>();
            }
        }
        
        public HMI.Core.TypedArgument<double> SimulationMinRange {
            get {
                return this.VarMinRange;
            }
        }
        
        public HMI.Core.TypedArgument<double> SimulationMaxRange {
            get {
                return this.VarMaxRange;
            }
        }
        
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationUnit {
            get {
                return this.VarUnit;
            }
        }
        
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> SimulationValid {
            get {
                return this.VarValid;
            }
        }
        
        /// <summary>
        /// Returns ClassArguments unchanged, so the first call creates all seven wrappers.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> GetReadableArgs() {
            return this.ClassArguments;
        }
        
        /// <summary>
        /// Explicit interface member that forwards to the public VarReadOnly property, so both
        /// paths share the cached wrapper.
        /// </summary>
        HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::SimulationService.Contract.GDC.ISimulationArgs.VarReadOnly {
            get {
                return this.VarReadOnly;
            }
        }
        
        /// <summary>
        /// Casts the cached int-typed VarSimValue to the combo interface, then adapts it to long
        /// through ComboTypedArgumentExtensions.Cast&lt;int, long&gt;.
        /// </summary>
        public HMI.Core.IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue {
            get {
                return Components.Contract.ComboTypedArgumentExtensions.Cast<int, long>(((HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>>)(this.VarSimValue)));
            }
        }
    }
}
