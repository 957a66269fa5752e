/*
 * Maps a flat array of HMI arguments onto a tree of typed wrappers for a simulation service
 * contract. Each wrapper reads its own slot at its parent's offset plus a fixed index.
 * SimulationService is the root: the slot at its offset holds the stop command, the next 35 slots
 * belong to MeasurementSimulations, OutputSimulations starts at offset 36, and four enumerated
 * hardware-selection values sit at 155 to 158, for 159 slots. Child wrappers are built lazily on
 * first property access and then cached, so callers share one object per slot. ClassArguments
 * walks the tree in slot order, and the contract methods test each simulation's status bytes
 * against fixed flag values.
 */
namespace MFC400S.ER2_0_2
{ 
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using global::SimulationService.Contract.GDC;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TextResources;
    
    
    /// <summary>
    /// Offset is the index of this structure's first slot in Arguments, and every field and child
    /// is placed relative to it. For example, with Offset 10 the stop command reads slot 10,
    /// measurements start at 11, outputs at 46 and Hardware_Select_A at 165.
    /// </summary>
    public class SimulationService : global::HMI.Core.ContractGeneration.ContractBase, ISimulationServiceContract, global::HMI.Core.IHmiContract
    {
        /// <summary>
        /// Backing fields are filled on first use by the matching property; null means the wrapper
        /// has not been built yet.
        /// </summary>
        public global::HMI.Core.TypedArgument<int> _StopSimulation;
        public global::MFC400S.ER2_0_2.MeasurementSimulations _MeasurementSimulations;
        public global::MFC400S.ER2_0_2.OutputSimulations _OutputSimulations;
        public global::MFC400S.ER2_0_2.FmtInfgdc_42096_32_ItemTypedArgument<int> _Hardware_Select_A;
        public global::MFC400S.ER2_0_2.FmtInfgdc_42097_32_ItemTypedArgument<int> _Hardware_Select_B;
        public global::MFC400S.ER2_0_2.FmtInfgdc_42098_32_ItemTypedArgument<int> _Hardware_Select_C;
        public global::MFC400S.ER2_0_2.FmtInfgdc_42099_32_ItemTypedArgument<int> _Hardware_Select_D;
        
        public int Offset
        {
            get;
        }
        
        public SimulationService(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            // Offset must be set before the getters below run, because each one indexes Arguments
            // from it.
            this.Offset = offset;
            // Reading the four properties creates their wrappers now. The setters depend on this,
            // because they write through the backing fields without the lazy check.
            var arg0 = this.Hardware_Select_A;
            var arg1 = this.Hardware_Select_B;
            var arg2 = this.Hardware_Select_C;
            var arg3 = this.Hardware_Select_D;
            // Holds the four cached wrappers in A to D order, so HardwareOutputs and the
            // properties refer to the same objects.
            this.HardwareOutputs = new global::HMI.Core.TypedArgument<int>[]  {
                    arg0,
                    arg1,
                    arg2,
                    arg3};
        }
        
        private global::HMI.Core.TypedArgument<T> CreateStopSimulation<T>()
        {
            // The stop command occupies the structure's first slot, at Offset itself.
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<int> StopSimulation
        {
            get
            {
                // Builds the wrapper on the first read and caches it; later reads return the same
                // object.
                return this._StopSimulation ??  (this._StopSimulation = this.CreateStopSimulation<int>());
            }
            set
            {
                // Copies only the value into the shared wrapper, creating it first if needed. The wrapper object bound to the
                // slot stays the same, so references handed out earlier keep working.
                this.StopSimulation.Value = value.Value;
            }
        }
        public global::MFC400S.ER2_0_2.MeasurementSimulations MeasurementSimulations
        {
            get
            {
                // The measurement block starts one slot after the stop command. With Offset 0, its
                // five sub-structures take slots 1 to 35.
                return this._MeasurementSimulations ??  (this._MeasurementSimulations = new global::MFC400S.ER2_0_2.MeasurementSimulations(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 1)));
            }
        }
        public global::MFC400S.ER2_0_2.OutputSimulations OutputSimulations
        {
            get
            {
                // The output block starts right after the stop slot and the 35 measurement slots,
                // since 1 + 35 = 36.
                return this._OutputSimulations ??  (this._OutputSimulations = new global::MFC400S.ER2_0_2.OutputSimulations(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 36)));
            }
        }
        private global::MFC400S.ER2_0_2.FmtInfgdc_42096_32_ItemTypedArgument<T> CreateHardware_Select_A<T>()
        {
            // A new container is created for each wrapper and holds the selectable entries for
            // this field, keyed by the given field name.
            var enumContainer = new global::MFC400S.ER2_0_2.FmtInfgdc_42096_32<T>("Hardware_Select_A", this.Environment, this.TextResourceManager);
            // The first lambda maps a raw value to the first entry whose value matches, giving
            // FirstOrDefault's default when none matches. The second lambda turns an entry back
            // into a raw value, and the full entry list is passed along as the choices.
            return new FmtInfgdc_42096_32_ItemTypedArgument<T>(this.Arguments[(this.Offset + 155)], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public global::MFC400S.ER2_0_2.FmtInfgdc_42096_32_ItemTypedArgument<int> Hardware_Select_A
        {
            get
            {
                return this._Hardware_Select_A ??  (this._Hardware_Select_A = this.CreateHardware_Select_A<int>());
            }
            set
            {
                // Writes through the field, not the getter. This works only because the
                // constructor has already created the wrapper.
                this._Hardware_Select_A.Value = value.Value;
            }
        }
        private global::MFC400S.ER2_0_2.FmtInfgdc_42097_32_ItemTypedArgument<T> CreateHardware_Select_B<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.FmtInfgdc_42097_32<T>("Hardware_Select_B", this.Environment, this.TextResourceManager);
            // Same pattern as Hardware_Select_A, bound to slot Offset + 156.
            return new FmtInfgdc_42097_32_ItemTypedArgument<T>(this.Arguments[(this.Offset + 156)], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public global::MFC400S.ER2_0_2.FmtInfgdc_42097_32_ItemTypedArgument<int> Hardware_Select_B
        {
            get
            {
                return this._Hardware_Select_B ??  (this._Hardware_Select_B = this.CreateHardware_Select_B<int>());
            }
            set
            {
                this._Hardware_Select_B.Value = value.Value;
            }
        }
        private global::MFC400S.ER2_0_2.FmtInfgdc_42098_32_ItemTypedArgument<T> CreateHardware_Select_C<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.FmtInfgdc_42098_32<T>("Hardware_Select_C", this.Environment, this.TextResourceManager);
            // Same pattern as Hardware_Select_A, bound to slot Offset + 157.
            return new FmtInfgdc_42098_32_ItemTypedArgument<T>(this.Arguments[(this.Offset + 157)], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public global::MFC400S.ER2_0_2.FmtInfgdc_42098_32_ItemTypedArgument<int> Hardware_Select_C
        {
            get
            {
                return this._Hardware_Select_C ??  (this._Hardware_Select_C = this.CreateHardware_Select_C<int>());
            }
            set
            {
                this._Hardware_Select_C.Value = value.Value;
            }
        }
        private global::MFC400S.ER2_0_2.FmtInfgdc_42099_32_ItemTypedArgument<T> CreateHardware_Select_D<T>()
        {
            var enumContainer = new global::MFC400S.ER2_0_2.FmtInfgdc_42099_32<T>("Hardware_Select_D", this.Environment, this.TextResourceManager);
            // Same pattern as Hardware_Select_A, bound to slot Offset + 158, the last slot of this
            // structure.
            return new FmtInfgdc_42099_32_ItemTypedArgument<T>(this.Arguments[(this.Offset + 158)], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public global::MFC400S.ER2_0_2.FmtInfgdc_42099_32_ItemTypedArgument<int> Hardware_Select_D
        {
            get
            {
                return this._Hardware_Select_D ??  (this._Hardware_Select_D = this.CreateHardware_Select_D<int>());
            }
            set
            {
                this._Hardware_Select_D.Value = value.Value;
            }
        }
        public int StructureLength
        {
            get
            {
                // Total slots spanned. The last one, Hardware_Select_D at Offset + 158, makes 159
                // when counting from zero.
                return 159;
            }
        }
        public global::System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Yields arguments in slot order: the stop command, the measurement block, the
                // output block, then A to D. Enumerating creates any child wrapper not yet built.
                yield return this.StopSimulation;
                foreach (var item in this.MeasurementSimulations.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in this.OutputSimulations.ClassArguments)
                {
                    yield return item;
                }
                yield return this.Hardware_Select_A;
                yield return this.Hardware_Select_B;
                yield return this.Hardware_Select_C;
                yield return this.Hardware_Select_D;
            }
        }
        public global::System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                // Yields nothing, so this structure contributes no text resources of its own.
                yield break;
            }
        }
        /// <summary>
        /// Status byte values: invalid and disabled are both 0, enabled is 0xFF and read-only is 1.
        /// </summary>
        public byte SimulationInvalidFlag
        {
            get
            {
                return 0;
            }
        }
        public byte SimulationDisabledFlag
        {
            get
            {
                return 0;
            }
        }
        public byte SimulationEnabledFlag
        {
            get
            {
                return 0xFF;
            }
        }
        public byte SimulationReadOnlyFlag
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Returns the same cached wrapper as StopSimulation, typed as the contract's IArgument.
        /// </summary>
        public HMI.Core.IArgument StopSimulations
        {
            get
            {
                return this.StopSimulation;
            }
        }
        
        /// <summary>
        /// Explicit contract implementations return the cached sub-structures of each block as
        /// ISimulationArgs, and each call gives a new iterator over them.
        /// </summary>
        global::System.Collections.Generic.IEnumerable<global::SimulationService.Contract.GDC.ISimulationArgs> global::SimulationService.Contract.GDC.ISimulationServiceContract.MeasurementSimulations
        {
            get
            {
                return this.MeasurementSimulations.AllSimulationStructures;
            }
        }
        global::System.Collections.Generic.IEnumerable<global::SimulationService.Contract.GDC.ISimulationArgs> global::SimulationService.Contract.GDC.ISimulationServiceContract.OutputSimulations
        {
            get
            {
                return this.OutputSimulations.AllSimulationStructures;
            }
        }
        public bool IsSimulationValid(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
        {
            // Only an exact match with the invalid flag 0 makes a simulation invalid. Any other
            // byte, such as 1 or 0xFF, counts as valid.
            if ((simArgs.SimulationValid.Value == this.SimulationInvalidFlag))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public bool IsSimulationEnabled(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
        {
            // Enabled requires exactly 0xFF. A value such as 1 reads as not enabled even though
            // IsSimulationValid accepts it.
            if ((simArgs.SimulationEnabled.Value == this.SimulationEnabledFlag))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool IsSimulationReadOnly(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
        {
            // Compares with the literal 1, which equals SimulationReadOnlyFlag; any other value
            // reads as writable.
            if ((simArgs.VarReadOnly.Value == 1))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool IsSimulationEnabledReadOnly
        {
            get
            {
                // Constant false, since no slot in this structure backs this setting.
                return false;
            }
        }
        public global::System.Collections.Generic.IEnumerable<HMI.Core.IArgument> HardwareOutputs { get; }
        
        /// <summary>
        /// Mounts the root at slot 0 of the context's argument array.
        /// </summary>
        public SimulationService(global::HMI.Core.IHmiContractContext context) : 
                this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }
        /// <summary>
        /// The new modifier hides the base class's ContractId member; this static string identifies
        /// this contract.
        /// </summary>
        new public static string ContractId = "SimulationService.EntryPoint";
    }
    
    /// <summary>
    /// Groups five simulation sub-structures of 7 slots each, placed back to back from Offset at 0,
    /// 7, 14, 21 and 28. Unlike the root, its constructor builds nothing, and each child is created
    /// on first access.
    /// </summary>
    public class MeasurementSimulations : global::HMI.Core.ContractGeneration.ContractBase
    {
        public global::MFC400S.ER2_0_2.MassFlowSim_struct _MassFlowSim_struct;
        public global::MFC400S.ER2_0_2.VolumeFlowSim_struct _VolumeFlowSim_struct;
        public global::MFC400S.ER2_0_2.DensitySim_struct _DensitySim_struct;
        public global::MFC400S.ER2_0_2.TemperatureSim_struct _TemperatureSim_struct;
        public global::MFC400S.ER2_0_2.StatusSim_Struct _StatusSim_struct;
        
        public int Offset
        {
            get;
        }
        
        public MeasurementSimulations(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            // Every child offset below is relative to this value, which the parent sets to its own
            // Offset + 1.
            this.Offset = offset;
        }
        public global::MFC400S.ER2_0_2.MassFlowSim_struct MassFlowSim_struct
        {
            get
            {
                return this._MassFlowSim_struct ??  (this._MassFlowSim_struct = new global::MFC400S.ER2_0_2.MassFlowSim_struct(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 0)));
            }
        }
        public global::MFC400S.ER2_0_2.VolumeFlowSim_struct VolumeFlowSim_struct
        {
            get
            {
                return this._VolumeFlowSim_struct ??  (this._VolumeFlowSim_struct = new global::MFC400S.ER2_0_2.VolumeFlowSim_struct(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 7)));
            }
        }
        public global::MFC400S.ER2_0_2.DensitySim_struct DensitySim_struct
        {
            get
            {
                return this._DensitySim_struct ??  (this._DensitySim_struct = new global::MFC400S.ER2_0_2.DensitySim_struct(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 14)));
            }
        }
        public global::MFC400S.ER2_0_2.TemperatureSim_struct TemperatureSim_struct
        {
            get
            {
                return this._TemperatureSim_struct ??  (this._TemperatureSim_struct = new global::MFC400S.ER2_0_2.TemperatureSim_struct(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 21)));
            }
        }
        public global::MFC400S.ER2_0_2.StatusSim_Struct StatusSim_struct
        {
            get
            {
                return this._StatusSim_struct ??  (this._StatusSim_struct = new global::MFC400S.ER2_0_2.StatusSim_Struct(this.Arguments, this.Environment, this.TextResourceManager, (this.Offset + 28)));
            }
        }
        public int StructureLength
        {
            get
            {
                // Five sub-structures of 7 slots each make 35. This matches the parent's jump from
                // Offset + 1 to Offset + 36.
                return 35;
            }
        }
        public global::System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // Joins the children's arguments in offset order, so the sequence follows slot
                // order within the block.
                foreach (var item in this.MassFlowSim_struct.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in this.VolumeFlowSim_struct.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in this.DensitySim_struct.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in this.TemperatureSim_struct.ClassArguments)
                {
                    yield return item;
                }
                foreach (var item in this.StatusSim_struct.ClassArguments)
                {
                    yield return item;
                }
            }
        }
        public global::System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        public global::System.Collections.Generic.IEnumerable<global::SimulationService.Contract.GDC.ISimulationArgs> AllSimulationStructures
        {
            get
            {
                // Yields the same five cached sub-structures, in offset order, that
                // SimulationService's explicit contract property returns as ISimulationArgs.
                yield return this.MassFlowSim_struct;
                yield return this.VolumeFlowSim_struct;
                yield return this.DensitySim_struct;
                yield return this.TemperatureSim_struct;
                yield return this.StatusSim_struct;
            }
        }
    }
}
