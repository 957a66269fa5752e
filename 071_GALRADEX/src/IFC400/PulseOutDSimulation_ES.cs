/*
 * Maps a run of five consecutive entries in a shared argument array, starting at Offset, onto
 * typed properties: four combo-typed arguments and one plain int argument. Each property builds
 * its typed argument on first read and caches it. The combo ones first create a format container
 * whose cached items serve both as the option list and as the lookup table for the conversions.
 * ClassArguments walks the same five properties in offset order, and StructureLength reports that
 * count.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using System.Linq;
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class PulseOutDSimulation_ES : ContractBase
		{
			/// <summary>
			/// Index of the first of this structure's arguments. With Offset 10, the five
			/// properties read Arguments[10] through Arguments[14], so the array needs at least
			/// Offset + 5 entries.
			/// </summary>
			public int Offset { get; }
			
			public PulseOutDSimulation_ES(
				IArgument [] arguments,
				IEnvironment environment,
				TextResources.ITextResourceManager textResourceManager,
				System.Int32 offset) : base(arguments, environment, textResourceManager)
			{
				Offset = offset;
			}
			
			#region Typed Arguments
			public IFC400.ER0_0_1.Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument<System.Int32>  Gdc_10020_28_PO_D_Simulation_Control
			{
				get
				{
					// Built on first read and then reused, so later sets write into this same
					// instance.
					if (_Gdc_10020_28_PO_D_Simulation_Control == null) _Gdc_10020_28_PO_D_Simulation_Control = this.CreateGdc_10020_28_PO_D_Simulation_Control<System.Int32>();
					return _Gdc_10020_28_PO_D_Simulation_Control;
				}
				// Copies only the Value from the given argument into the cached one, keeping the
				// cached object; the getter must have run first, otherwise the backing field is
				// null.
				set
				{
					((TypedArgument<System.Int32>)_Gdc_10020_28_PO_D_Simulation_Control).Value = ((TypedArgument<System.Int32>)value).Value;
				}
			}
			public IFC400.ER0_0_1.Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument<System.Int32>  _Gdc_10020_28_PO_D_Simulation_Control;
			private	IFC400.ER0_0_1.Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>  CreateGdc_10020_28_PO_D_Simulation_Control<T>()
			{
				// A fresh container is made per typed argument; because it caches its items, every
				// enumeration of All, in the lookup below or in the option list, returns the same
				// item instances.
				var enumContainer = (new IFC400.ER0_0_1.Gdc_10020_28_PO_D_Simulation_Control_FormatInfo<T>("gdc_10020_28_PO_D_Simulation_Control", Environment, TextResourceManager));
				// The to-item conversion takes the first item whose int Value equals the raw value
				// under EnumFieldConverter<T>.Equality, giving null when none matches; the
				// from-item conversion converts the item's int back to T.
				return new IFC400.ER0_0_1.Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset],
					TextResourceManager,
					new TypedArgumentConversion<T, Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>>(
						(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
					),
					new TypedArgumentConversion<Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>, T>(
						(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
					),
					enumContainer.All
				);
			}
			
			public HMI.Core.TypedArgument<System.Int32>  Gdc_10021_28_PO_D_Simulation_Value
			{
				get
				{
					if (_Gdc_10021_28_PO_D_Simulation_Value == null) _Gdc_10021_28_PO_D_Simulation_Value = this.CreateGdc_10021_28_PO_D_Simulation_Value<System.Int32>();
					return _Gdc_10021_28_PO_D_Simulation_Value;
				}
				set
				{
					// Unlike the combo setters there is no cast, but the same rule holds: the
					// getter must have created the field before a set.
					_Gdc_10021_28_PO_D_Simulation_Value.Value = value.Value;
				}
			}
			public HMI.Core.TypedArgument<System.Int32>  _Gdc_10021_28_PO_D_Simulation_Value;
			private	HMI.Core.TypedArgument<T>  CreateGdc_10021_28_PO_D_Simulation_Value<T>()
			{
				// Offset + 1 is the second slot of the structure, wrapped without a conversion or
				// option list.
				return new HMI.Core.TypedArgument<T>(
					Arguments[Offset + 1],
					TextResourceManager
				);
			}
			
			public IFC400.ER0_0_1.Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<System.Int32>  Gdc_42186_32_Einheit_no_unit
			{
				get
				{
					if (_Gdc_42186_32_Einheit_no_unit == null) _Gdc_42186_32_Einheit_no_unit = this.CreateGdc_42186_32_Einheit_no_unit<System.Int32>();
					return _Gdc_42186_32_Einheit_no_unit;
				}
				set
				{
					((TypedArgument<System.Int32>)_Gdc_42186_32_Einheit_no_unit).Value = ((TypedArgument<System.Int32>)value).Value;
				}
			}
			public IFC400.ER0_0_1.Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<System.Int32>  _Gdc_42186_32_Einheit_no_unit;
			private	IFC400.ER0_0_1.Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>  CreateGdc_42186_32_Einheit_no_unit<T>()
			{
				// Same construction as the first combo, bound to slot Offset + 2 with its own
				// container.
				var enumContainer = (new IFC400.ER0_0_1.Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager));
				return new IFC400.ER0_0_1.Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 2],
					TextResourceManager,
					new TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>(
						(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
					),
					new TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T>(
						(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
					),
					enumContainer.All
				);
			}
			
			public IFC400.ER0_0_1.PulseOutDSimulationValid_FormatInfo_ItemTypedArgument<System.Int32>  PulseOutDSimulationValid
			{
				get
				{
					if (_PulseOutDSimulationValid == null) _PulseOutDSimulationValid = this.CreatePulseOutDSimulationValid<System.Int32>();
					return _PulseOutDSimulationValid;
				}
				set
				{
					((TypedArgument<System.Int32>)_PulseOutDSimulationValid).Value = ((TypedArgument<System.Int32>)value).Value;
				}
			}
			public IFC400.ER0_0_1.PulseOutDSimulationValid_FormatInfo_ItemTypedArgument<System.Int32>  _PulseOutDSimulationValid;
			private	IFC400.ER0_0_1.PulseOutDSimulationValid_FormatInfo_ItemTypedArgument<T>  CreatePulseOutDSimulationValid<T>()
			{
				// Slot Offset + 3, with items looked up the same way as the other combos.
				var enumContainer = (new IFC400.ER0_0_1.PulseOutDSimulationValid_FormatInfo<T>("PulseOutDSimulationValid", Environment, TextResourceManager));
				return new IFC400.ER0_0_1.PulseOutDSimulationValid_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 3],
					TextResourceManager,
					new TypedArgumentConversion<T, PulseOutDSimulationValid_FormatInfo_Item<T>>(
						(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
					),
					new TypedArgumentConversion<PulseOutDSimulationValid_FormatInfo_Item<T>, T>(
						(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
					),
					enumContainer.All
				);
			}
			
			public IFC400.ER0_0_1.SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<System.Int32>  SimulationReadOnlyTrue
			{
				get
				{
					if (_SimulationReadOnlyTrue == null) _SimulationReadOnlyTrue = this.CreateSimulationReadOnlyTrue<System.Int32>();
					return _SimulationReadOnlyTrue;
				}
				set
				{
					((TypedArgument<System.Int32>)_SimulationReadOnlyTrue).Value = ((TypedArgument<System.Int32>)value).Value;
				}
			}
			public IFC400.ER0_0_1.SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<System.Int32>  _SimulationReadOnlyTrue;
			private	IFC400.ER0_0_1.SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T>  CreateSimulationReadOnlyTrue<T>()
			{
				// Slot Offset + 4 is the last one; adding a slot means raising StructureLength and
				// extending ClassArguments to match.
				var enumContainer = (new IFC400.ER0_0_1.SimulationReadOnlyTrue_FormatInfo<T>("SimulationReadOnlyTrue", Environment, TextResourceManager));
				return new IFC400.ER0_0_1.SimulationReadOnlyTrue_FormatInfo_ItemTypedArgument<T>(
					Arguments[Offset + 4],
					TextResourceManager,
					new TypedArgumentConversion<T, SimulationReadOnlyTrue_FormatInfo_Item<T>>(
						(a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))
					),
					new TypedArgumentConversion<SimulationReadOnlyTrue_FormatInfo_Item<T>, T>(
						(a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)
					),
					enumContainer.All
				);
			}
			#endregion
			
			/// <summary>
			/// Count of argument slots this structure spans, equal to the highest offset used
			/// (Offset + 4) plus one.
			/// </summary>
			public int StructureLength { get { return 5; } }
			
			#region Arguments
			public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
			{
				get
				{
					// Goes through the properties, so enumerating creates any argument not yet
					// built; the order matches the offsets 0 to 4.
					yield return Gdc_10020_28_PO_D_Simulation_Control;
					yield return Gdc_10021_28_PO_D_Simulation_Value;
					yield return Gdc_42186_32_Einheit_no_unit;
					yield return PulseOutDSimulationValid;
					yield return SimulationReadOnlyTrue;
				}
			}
			#endregion
			
			#region TextResources
			public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
			{
				get
				{
					// This structure contributes no text resources of its own.
					yield break;
				}
			}
			#endregion
		}
		
	}
}
