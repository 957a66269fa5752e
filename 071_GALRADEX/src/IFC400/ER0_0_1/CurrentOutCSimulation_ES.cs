/********************************************************************
 
                 !!!! WARNING DO NOT MODIFY !!!!!
 
 *********************************************************************/
 
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Exposes a block of five consecutive arguments as typed properties, starting at Offset in the
	/// shared argument array. Each property builds its wrapper on first read through a private
	/// generic factory, then caches it. Enumerated arguments also get a container of their options
	/// and two conversions between raw values and options. ClassArguments lists the five in
	/// argument order, matching StructureLength. Setters copy a value into a wrapper that already
	/// exists, so a property must be read before it is assigned.
	/// </summary>
	public class CurrentOutCSimulation_ES : ContractBase 
	{
		/// <summary>
		/// Index of the first argument of this block; for example, Offset 10 means the block uses
		/// indices 10 to 14.
		/// </summary>
		public int Offset { get; }
		
		public CurrentOutCSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments,  environment, textResourceManager)
		{
		    Offset = offset;
		}
		
		 private Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_24275_28_SCO_Simulation_Control<T>()
		{
            var enumContainer = new Gdc_24275_28_SCO_Simulation_Control_FormatInfo<T>("gdc_24275_28_SCO_Simulation_Control", Environment, TextResourceManager);
			// toComboMember returns the first option whose Value equals v, or null when none does;
			// fromComboMember converts the option's int code to T. One container backs both
			// lookups and the allValues list, so all three see the same item instances.
			return new Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 0], TextResourceManager,  (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom((int)e.Value), enumContainer.All);
		} 
		
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_24275_28_SCO_Simulation_Control;
		public Gdc_24275_28_SCO_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_24275_28_SCO_Simulation_Control
		{
		    get => this._Gdc_24275_28_SCO_Simulation_Control ?? (this._Gdc_24275_28_SCO_Simulation_Control = CreateGdc_24275_28_SCO_Simulation_Control<int>());
		    // Copies only the value into the existing wrapper and keeps that instance, so
		    // references held elsewhere stay valid. If the getter has never run, the backing field
		    // is null and this throws.
		    set => this._Gdc_24275_28_SCO_Simulation_Control.Value = value.Value;
		}
		
		 private TypedArgument<T> CreateGdc_24276_28_SCO_Simulation_Value<T>()
		{
			// Plain typed wrapper with no option list, for the argument at Offset + 1; the
			// property instantiates it with T = double.
			return new TypedArgument<T>(this.Arguments[Offset + 1], TextResourceManager);
		} 
		
		public TypedArgument<double> _Gdc_24276_28_SCO_Simulation_Value;
		public TypedArgument<double> Gdc_24276_28_SCO_Simulation_Value
		{
		    get => this._Gdc_24276_28_SCO_Simulation_Value ?? (this._Gdc_24276_28_SCO_Simulation_Value = CreateGdc_24276_28_SCO_Simulation_Value<double>());
		    set => this._Gdc_24276_28_SCO_Simulation_Value.Value = value.Value;
		}
		
		 private Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T> CreateGdc_04408_32_unit_mA<T>()
		{
            var enumContainer = new Gdc_04408_32_unit_mA_FormatInfo<T>("gdc_04408_32_unit_mA", Environment, TextResourceManager);
			// Same pattern as the first factory, for the argument at Offset + 2.
			return new Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 2], TextResourceManager,  (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom((int)e.Value), enumContainer.All);
		} 
		
		public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> _Gdc_04408_32_unit_mA;
		public Gdc_04408_32_unit_mA_FormatInfo_ItemTypedArgument<int> Gdc_04408_32_unit_mA
		{
		    get => this._Gdc_04408_32_unit_mA ?? (this._Gdc_04408_32_unit_mA = CreateGdc_04408_32_unit_mA<int>());
		    set => this._Gdc_04408_32_unit_mA.Value = value.Value;
		}
		
		 private CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument<T> CreateCurrentOutCSimulationValid<T>()
		{
            var enumContainer = new CurrentOutCSimulationValid_FormatInfo<T>("CurrentOutCSimulationValid", Environment, TextResourceManager);
			// Same pattern, for the argument at Offset + 3.
			return new CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 3], TextResourceManager,  (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom((int)e.Value), enumContainer.All);
		} 
		
		public CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument<int> _CurrentOutCSimulationValid;
		public CurrentOutCSimulationValid_FormatInfo_ItemTypedArgument<int> CurrentOutCSimulationValid
		{
		    get => this._CurrentOutCSimulationValid ?? (this._CurrentOutCSimulationValid = CreateCurrentOutCSimulationValid<int>());
		    set => this._CurrentOutCSimulationValid.Value = value.Value;
		}
		
		 private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
		{
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
			// Same pattern, for the argument at Offset + 4, the last in the block.
			return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 4], TextResourceManager,  (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v,e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom((int)e.Value), enumContainer.All);
		} 
		
		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
		public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
		{
		    get => this._SimulationReadOnlyFalse ?? (this._SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
		    set => this._SimulationReadOnlyFalse.Value = value.Value;
		}
		
		/// <summary>
		/// Number of arguments this block uses: the highest index used, 4, plus one.
		/// </summary>
		public int StructureLength => 5;
		
		/// <summary>
		/// Reading this list builds any wrapper not yet created, in index order 0 to 4.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
			    yield return Gdc_24275_28_SCO_Simulation_Control;
			    yield return Gdc_24276_28_SCO_Simulation_Value;
			    yield return Gdc_04408_32_unit_mA;
			    yield return CurrentOutCSimulationValid;
			    yield return SimulationReadOnlyFalse;
			}
		}
		
		public IEnumerable<ITextResource> TextResources
		{
			get
			{

			    // The block contributes no text resources.
			    yield break;
			}
		}
    }
}
