/*
 * Gives typed access to one contiguous block of eleven measurement-simulation structures inside a
 * shared argument array. Each child is created on first read of its property and cached. Each
 * child receives the same arguments, environment and text-resource manager, plus its own start
 * index: this block's Offset plus a multiple of five. ClassArguments walks the children in offset
 * order and concatenates their arguments, so reading it creates every child. The block reports a
 * fixed StructureLength of 55 slots, which an enclosing structure can use to place whatever
 * follows it.
 */
namespace IFC400.ER0_0_1
{
    // <summary>
    // Simulations values for measurements
    // </summary>
    public class MeasurementSimulations_ES : HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Backing fields for the lazily created children. Each stays null until its property is
        /// first read. The fields are public, so code that assigns one directly replaces what the
        /// matching property returns.
        /// </summary>
        public VolumeFlowSimulation_ES _VolumeFlowSimulation;
        public MassFlowSimulation_ES _MassFlowSimulation;
        public FlowVelocitySimulation_ES _FlowVelocitySimulation;
        public CoilTemperatureSimulation_ES _CoilTemperatureSimulation;
        public ConductivitySimulation_ES _ConductivitySimulation;
        public CompensatedVolumeFlowSimulation_ES _CompensatedVolumeFlowSimulation;
        public CompensatedMassFlowSimulation_ES _CompensatedMassFlowSimulation;
        public LevelSimulation_ES _LevelSimulation;
        public PressureSimulation_ES _PressureSimulation;
        public TemperatureSimulation_ES _TemperatureSimulation;
        public CompensatedConductivitySimulation_ES _CompensatedConductivitySimulation;

        /// <summary>
        /// Index of this block's first slot in the shared argument array. Children add their own
        /// fixed distance to it, so the whole block can sit anywhere in the array.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// The constructor only records the offset and passes the rest to the base class. No child
        /// exists until a property or ClassArguments is read.
        /// </summary>
        public MeasurementSimulations_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>VolumeFlowSimulation_ES
        /// 
        /// This structure represents the simulation of the volume flow.
        /// 
        /// </summary>
        public VolumeFlowSimulation_ES VolumeFlowSimulation
        {
            get
            {
                // The volume-flow child starts at the block's first slot. With Offset 100 it
                // occupies slots 100 to 104, given its five-slot length.
                return _VolumeFlowSimulation ?? (_VolumeFlowSimulation = new VolumeFlowSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 0));
            }
        }
        /// <summary>MassFlowSimulation_ES
        /// 
        /// This structure represents the simulation of the mass flow.
        /// 
        /// </summary>
        public MassFlowSimulation_ES MassFlowSimulation
        {
            get
            {
                // Starts five slots after the volume-flow child, so it begins at slot 105 when
                // Offset is 100.
                return _MassFlowSimulation ?? (_MassFlowSimulation = new MassFlowSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 5));
            }
        }
        /// <summary>FlowVelocitySimulation_ES
        /// 
        /// This structure represents the simulation of the flow velocity
        /// 
        /// </summary>
        public FlowVelocitySimulation_ES FlowVelocitySimulation
        {
            get
            {
                return _FlowVelocitySimulation ?? (_FlowVelocitySimulation = new FlowVelocitySimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 10));
            }
        }
        /// <summary>CoilTemperatureSimulation_ES
        /// 
        /// This structure represents the simulation of the coil temperature.
        /// 
        /// </summary>
        public CoilTemperatureSimulation_ES CoilTemperatureSimulation
        {
            get
            {
                return _CoilTemperatureSimulation ?? (_CoilTemperatureSimulation = new CoilTemperatureSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 15));
            }
        }
        /// <summary>ConductivitySimulation_ES
        /// 
        /// This structure represents the simulation of the conductivity.
        /// 
        /// </summary>
        public ConductivitySimulation_ES ConductivitySimulation
        {
            get
            {
                return _ConductivitySimulation ?? (_ConductivitySimulation = new ConductivitySimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 20));
            }
        }
        /// <summary>CompensatedVolumeFlowSimulation_ES
        /// 
        /// This structure represents the simulation of the compensated volume flow.
        /// 
        /// </summary>
        public CompensatedVolumeFlowSimulation_ES CompensatedVolumeFlowSimulation
        {
            get
            {
                // The sixth child is at distance 25, following the same five-slot step as the
                // others.
                return _CompensatedVolumeFlowSimulation ?? (_CompensatedVolumeFlowSimulation = new CompensatedVolumeFlowSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 25));
            }
        }
        /// <summary>CompensatedMassFlowSimulation_ES
        /// 
        /// This structure represents the simulation of the compensated mass flow.
        /// 
        /// </summary>
        public CompensatedMassFlowSimulation_ES CompensatedMassFlowSimulation
        {
            get
            {
                return _CompensatedMassFlowSimulation ?? (_CompensatedMassFlowSimulation = new CompensatedMassFlowSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 30));
            }
        }
        /// <summary>LevelSimulation_ES
        /// 
        /// This structure represents the simulation fot the level.
        /// 
        /// </summary>
        public LevelSimulation_ES LevelSimulation
        {
            get
            {
                return _LevelSimulation ?? (_LevelSimulation = new LevelSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 35));
            }
        }
        /// <summary>PressureSimulation_ES
        /// 
        /// This structure represents the simulation of the pressure.
        /// 
        /// </summary>
        public PressureSimulation_ES PressureSimulation
        {
            get
            {
                return _PressureSimulation ?? (_PressureSimulation = new PressureSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 40));
            }
        }
        /// <summary>TemperatureSimulation_ES
        /// 
        /// This structure represents the simulation of the temperature.
        /// 
        /// </summary>
        public TemperatureSimulation_ES TemperatureSimulation
        {
            get
            {
                return _TemperatureSimulation ?? (_TemperatureSimulation = new TemperatureSimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 45));
            }
        }
        /// <summary>CompensatedConductivitySimulation_ES
        /// 
        /// This structure represents the simulation of the compensated conductivity.
        /// 
        /// </summary>
        public CompensatedConductivitySimulation_ES CompensatedConductivitySimulation
        {
            get
            {
                // The last child starts at Offset+50. With five slots it ends just before
                // Offset+55, the boundary that StructureLength reports.
                return _CompensatedConductivitySimulation ?? (_CompensatedConductivitySimulation = new CompensatedConductivitySimulation_ES(base.Arguments, base.Environment, base.TextResourceManager, this.Offset + 50));
            }
        }
        /// <summary>
        /// Eleven children at five-slot steps, from distance 0 to 50, cover 55 slots. This constant
        /// must change if a child is added or the step changes.
        /// </summary>
        public int StructureLength => 55;
        /// <summary>
        /// Yields the children's arguments in the same order as their offsets, each child's list in
        /// turn. Each child is read through its property, so enumerating this creates and caches
        /// all eleven children. Because the sequence is lazy, a consumer that stops early leaves
        /// the later children uncreated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                foreach (var argument in this.VolumeFlowSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.MassFlowSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.FlowVelocitySimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.CoilTemperatureSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.ConductivitySimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.CompensatedVolumeFlowSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.CompensatedMassFlowSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.LevelSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.PressureSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.TemperatureSimulation.ClassArguments)
                    yield return argument;
                foreach (var argument in this.CompensatedConductivitySimulation.ClassArguments)
                    yield return argument;
            }
        }
        /// <summary>
        /// Always an empty sequence; this block contributes no text resources of its own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
