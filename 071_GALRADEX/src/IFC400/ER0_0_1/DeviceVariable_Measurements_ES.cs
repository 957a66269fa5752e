/*
 * Groups twelve measurement sub-contracts that all read from one shared argument array, each
 * starting at its own fixed distance from this object's Offset. Each sub-contract is built on the
 * first read of its property and then cached in the matching public field, so later reads return
 * the same instance. ClassArguments walks the sub-contracts in declaration order and joins their
 * arguments into one sequence, which creates every one of them along the way. With Offset 100,
 * MassFlow reads indices 100 to 104 and CorrMassFlow starts at 105.
 */
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	public class DeviceVariable_Measurements_ES : ContractBase
	{
		/// <summary>
		/// Backing caches for the lazy properties below. They are public, so code that reads a
		/// field directly sees null until the matching property has been read once.
		/// </summary>
		public MassFlow_Measurement_ES _MassFlow_Measurement;
		public CorrMassFlow_Measurement_ES _CorrMassFlow_Measurement;
		public VolumeFlow_Measurement_ES _VolumeFlow_Measurement;
		public CorrVolumeFlow_Measurement_ES _CorrVolumeFlow_Measurement;
		public FlowVelocity_Measurement_ES _FlowVelocity_Measurement;
		public CoilTemperature_Measurement_ES _CoilTemperature_Measurement;
		public Temperature_Measurement_ES _Temperature_Measurement;
		public Conductivity_Measurement_ES _Conductivity_Measurement;
		public CompConductivity_Measurement_ES _CompConductivity_Measurement;
		public Pressure_Measurement_ES _Pressure_Measurement;
		public Level_Measurement_ES _Level_Measurement;
		public ElectronicsTemp_Measurement_ES _ElectronicsTemp_Measurement;

		/// <summary>
		/// Each property passes the same arguments, environment and text resources on and adds a
		/// fixed step to Offset. MassFlow_Measurement_ES reads five consecutive slots (Offset + 0
		/// to Offset + 4), which is why the next child starts at Offset + 5.
		/// </summary>
		public MassFlow_Measurement_ES MassFlow_Measurement => _MassFlow_Measurement ?? (_MassFlow_Measurement = new MassFlow_Measurement_ES(Arguments, Environment, TextResourceManager, Offset));
		public CorrMassFlow_Measurement_ES CorrMassFlow_Measurement => _CorrMassFlow_Measurement ?? (_CorrMassFlow_Measurement = new CorrMassFlow_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 5));
		public VolumeFlow_Measurement_ES VolumeFlow_Measurement => _VolumeFlow_Measurement ?? (_VolumeFlow_Measurement = new VolumeFlow_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 10));
		public CorrVolumeFlow_Measurement_ES CorrVolumeFlow_Measurement => _CorrVolumeFlow_Measurement ?? (_CorrVolumeFlow_Measurement = new CorrVolumeFlow_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 15));
		public FlowVelocity_Measurement_ES FlowVelocity_Measurement => _FlowVelocity_Measurement ?? (_FlowVelocity_Measurement = new FlowVelocity_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 20));
		public CoilTemperature_Measurement_ES CoilTemperature_Measurement => _CoilTemperature_Measurement ?? (_CoilTemperature_Measurement = new CoilTemperature_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 25));
		public Temperature_Measurement_ES Temperature_Measurement => _Temperature_Measurement ?? (_Temperature_Measurement = new Temperature_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 30));
		public Conductivity_Measurement_ES Conductivity_Measurement => _Conductivity_Measurement ?? (_Conductivity_Measurement = new Conductivity_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 35));
		public CompConductivity_Measurement_ES CompConductivity_Measurement => _CompConductivity_Measurement ?? (_CompConductivity_Measurement = new CompConductivity_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 40));
		public Pressure_Measurement_ES Pressure_Measurement => _Pressure_Measurement ?? (_Pressure_Measurement = new Pressure_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 45));
		/// <summary>
		/// Level_Measurement and ElectronicsTemp_Measurement start three slots after their
		/// predecessors, not five. The step between two starts sets how many slots the earlier
		/// child can read without reaching into the next child's range.
		/// </summary>
		public Level_Measurement_ES Level_Measurement => _Level_Measurement ?? (_Level_Measurement = new Level_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 48));
		public ElectronicsTemp_Measurement_ES ElectronicsTemp_Measurement => _ElectronicsTemp_Measurement ?? (_ElectronicsTemp_Measurement = new ElectronicsTemp_Measurement_ES(Arguments, Environment, TextResourceManager, Offset + 51));

		public DeviceVariable_Measurements_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}

		public int Offset { get; }

		/// <summary>
		/// Span of slots reported for the whole group: the last child starts at Offset + 51, so
		/// this leaves it indices up to Offset + 55.
		/// </summary>
		public int StructureLength => 56;

		/// <summary>
		/// Yields each child's arguments child by child, in the same order as the offsets. A child
		/// is created only when the enumeration reaches it, so a partial enumeration leaves the
		/// later children unbuilt.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
		{
			get
			{
				foreach (HMI.Core.IArgument argument in MassFlow_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in CorrMassFlow_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in VolumeFlow_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in CorrVolumeFlow_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in FlowVelocity_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in CoilTemperature_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in Temperature_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in Conductivity_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in CompConductivity_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in Pressure_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in Level_Measurement.ClassArguments) yield return argument;
				foreach (HMI.Core.IArgument argument in ElectronicsTemp_Measurement.ClassArguments) yield return argument;
			}
		}

		/// <summary>
		/// Yields an empty sequence: the group adds no text resources of its own and does not
		/// gather its children's.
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
