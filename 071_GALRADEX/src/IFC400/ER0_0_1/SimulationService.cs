/*
 * Exposes a device's simulation settings to an HMI by mapping one contiguous block of a shared
 * argument array onto typed wrappers, then grouping those wrappers into simulation entries. Offset
 * marks where the block starts: slot Offset holds the stop-simulation argument, two nested child
 * contracts take the slots from Offset+1 and from Offset+56, and four hardware arguments sit at
 * Offset+141 to Offset+144. That gives the 145 slots StructureLength reports. Every wrapper is
 * created on its first read and then cached, so the constructor's initialisation steps are what
 * first build the child contracts and the measurement and output tables, which the Is... methods
 * then inspect entry by entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;
using GenericCalibration.Service.Contract;
using NE107.Lib;
namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Implements both the simulation-service contract and the HMI contract over one argument block;
  /// the base class supplies the Arguments, Environment and TextResourceManager that all factory
  /// methods below use.
  /// </summary>
  public class SimulationService
    : ContractBase , global::SimulationService.Contract.GDC.ISimulationServiceContract, IHmiContract 
  {
	
	/// <summary>
	/// Backing fields for the lazily created properties below; each stays null until its getter
	/// first runs, after which the getter returns that same object on every read.
	/// </summary>
	public TypedArgument<int> _StopSimulation;
	public MeasurementSimulations_ES _MeasurementSimulations_ES;
	public OutputSimulations_ES _OutputSimulations_ES;
	/// <summary>
	/// Backing fields for the four hardware arguments; the constructor reads all four getters, so
	/// these are non-null once construction finishes.
	/// </summary>
	public Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<int> _Gdc_42096_32_Hardware_A;
	public Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<int> _Gdc_42097_32_Hardware_B;
	public Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<int> _Gdc_42098_32_Hardware_C;
	public Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument<int> _Gdc_42099_32_Hardware_D;
	
	/// <summary>
	/// Start index of this contract's block in Arguments; every slot number below is relative to
	/// it, so with an offset of 200 the block covers indices 200 to 344.
	/// </summary>
	public int Offset { get; }
    	

    
  	
    /// <summary>
    /// Builds the argument wrappers, then the simulation tables and the hardware list over them.
    /// </summary>
    public SimulationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
      :base(arguments, environment, textResourceManager)
    {
	       
      // Offset must be stored before the two initialise calls, because they read the child
      // contracts, whose lazy getters compute their start index from Offset.
      Offset =  offset;
      // Reading MeasurementSimulations_ES inside this call creates the child at Offset+1; the next
      // call creates the output child the same way.
      InitializeMeasurementSimulations();
      InitializeOutputSimulations();
      // Reading these four getters creates the hardware wrappers, so their backing fields exist
      // from here on and the setters can write into them.
      HardwareOutputs = new IArgument[] { Gdc_42096_32_Hardware_A, Gdc_42097_32_Hardware_B, Gdc_42098_32_Hardware_C, Gdc_42099_32_Hardware_D };
    }
	
	/// <summary>
	/// Wraps the first slot of the block, Arguments[Offset]; it is only instantiated with int.
	/// </summary>
	private TypedArgument<T> CreateStopSimulation<T>()
	{
		return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
	}
	
	public TypedArgument<int> StopSimulation
	{
		get
		{
			// The ?? with assignment builds the wrapper on the first read and returns the cached
			// one on every later read.
			return  _StopSimulation ?? (_StopSimulation = CreateStopSimulation<int>());
		}
		
		set
		{
			// Copies only the incoming value into the wrapper the getter created; the wrapper
			// object itself is kept, so references handed out earlier see the new value.
			_StopSimulation.Value = value.Value;
		}
	}

	public MeasurementSimulations_ES MeasurementSimulations_ES
	{
		get
		{
			// The measurement child starts right after the stop argument at Offset+1 and receives
			// the whole Arguments array, indexing it from that start; it has the 55 slots before
			// the output child.
			return  _MeasurementSimulations_ES ?? (_MeasurementSimulations_ES = new MeasurementSimulations_ES(Arguments, Environment, TextResourceManager, Offset + 1));
		}
	}
	
	public OutputSimulations_ES OutputSimulations_ES
	{
		get
		{
			// The output child starts at Offset+56, which leaves 55 slots for the measurement
			// child, and spans the 85 slots up to Offset+140, ending just before the hardware
			// arguments at Offset+141.
			return  _OutputSimulations_ES ?? (_OutputSimulations_ES = new OutputSimulations_ES(Arguments, Environment, TextResourceManager, Offset + 56));
		}
	}
	
	/// <summary>
	/// Builds the wrapper for slot Offset+141 together with the set of named entries its value can
	/// take; the B, C and D factories below follow the same pattern for slots 142 to 144.
	/// </summary>
	private Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<T> CreateGdc_42096_32_Hardware_A<T>()
	{
		// The string key selects the entry set for this argument; its All sequence is used by the
		// lookup delegate and is also passed as the list of choices.
		var enumContainer = new Gdc_42096_32_Hardware_A_FormatInfo<T>("gdc_42096_32_Hardware_A", Environment, TextResourceManager);
		// The first delegate maps a raw value to the first entry of All that
		// EnumFieldConverter<T>.Equality matches, or to default when none matches; the second
		// turns an entry's value back into an int through ConvertFrom<int>. Both ignore their
		// first parameter.
		return new Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 141], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value)),  (a,  e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
	}
	
	public Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<int> Gdc_42096_32_Hardware_A
	{
		get
		{
			return  _Gdc_42096_32_Hardware_A ?? (_Gdc_42096_32_Hardware_A = CreateGdc_42096_32_Hardware_A<int>());
		}
		
		set
		{
			// Copies the value into the wrapper created during construction rather than replacing
			// it with the passed object.
			_Gdc_42096_32_Hardware_A.Value = value.Value;
		}
	}
	
	/// <summary>
	/// Same construction as hardware A, bound to slot Offset+142 with its own entry set.
	/// </summary>
	private Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<T> CreateGdc_42097_32_Hardware_B<T>()
	{
		var enumContainer = new Gdc_42097_32_Hardware_B_FormatInfo<T>("gdc_42097_32_Hardware_B", Environment, TextResourceManager);
		return new Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 142], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value)),  (a,  e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
	}
	
	public Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<int> Gdc_42097_32_Hardware_B
	{
		get
		{
			return  _Gdc_42097_32_Hardware_B ?? (_Gdc_42097_32_Hardware_B = CreateGdc_42097_32_Hardware_B<int>());
		}
		
		set
		{
			_Gdc_42097_32_Hardware_B.Value = value.Value;
		}
	}
	
	/// <summary>
	/// Same construction as hardware A, bound to slot Offset+143 with its own entry set.
	/// </summary>
	private Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<T> CreateGdc_42098_32_Hardware_C<T>()
	{
		var enumContainer = new Gdc_42098_32_Hardware_C_FormatInfo<T>("gdc_42098_32_Hardware_C", Environment, TextResourceManager);
		return new Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 143], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value)),  (a,  e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
	}
	
	public Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<int> Gdc_42098_32_Hardware_C
	{
		get
		{
			return  _Gdc_42098_32_Hardware_C ?? (_Gdc_42098_32_Hardware_C = CreateGdc_42098_32_Hardware_C<int>());
		}
		
		set
		{
			_Gdc_42098_32_Hardware_C.Value = value.Value;
		}
	}
	
	/// <summary>
	/// Same construction as hardware A, bound to slot Offset+144, the last slot of the block.
	/// </summary>
	private Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument<T> CreateGdc_42099_32_Hardware_D<T>()
	{
		var enumContainer = new Gdc_42099_32_Hardware_D_FormatInfo<T>("gdc_42099_32_Hardware_D", Environment, TextResourceManager);
		return new Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 144], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value)),  (a,  e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
	}
	
	public Gdc_42099_32_Hardware_D_FormatInfo_ItemTypedArgument<int> Gdc_42099_32_Hardware_D
	{
		get
		{
			return  _Gdc_42099_32_Hardware_D ?? (_Gdc_42099_32_Hardware_D = CreateGdc_42099_32_Hardware_D<int>());
		}
		
		set
		{
			_Gdc_42099_32_Hardware_D.Value = value.Value;
		}
	}
    
    
    
  
    
    /// <summary>
    /// Equals the slot count of the layout: 1 stop argument, 55 measurement slots, 85 output slots
    /// and 4 hardware slots, 145 in total, so a following block can start at Offset+145.
    /// </summary>
    public int StructureLength { get { return 145; } }
    
    /// <summary>
    /// Lists the arguments in the same order as their slots in the block, flattening each child
    /// contract's own ClassArguments in between.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
				// The iterator runs lazily, so each enumeration reads the getters again; because
				// they cache, the same wrapper objects come back every time.
				yield return StopSimulation;
				foreach (var argument in MeasurementSimulations_ES.ClassArguments)
					yield return argument;
				foreach (var argument in OutputSimulations_ES.ClassArguments)
					yield return argument;
				yield return Gdc_42096_32_Hardware_A;
				yield return Gdc_42097_32_Hardware_B;
				yield return Gdc_42098_32_Hardware_C;
				yield return Gdc_42099_32_Hardware_D;
      }
    }
    
    /// <summary>
    /// Yields an empty sequence; no text resources are added at this level.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
          yield break;
      }
    }

    /// <summary>
    /// Entry point from the HMI. The root always sits at offset 0.
    /// </summary>
    public SimulationService(IHmiContractContext context)
      :this(context.Arguments, context.Environment, context.TextResourceManager, 0)
    {
    }

    /// <summary>
    /// The new modifier hides a static member of the same name inherited from the base; this value
    /// is the identifier the contract is registered under.
    /// </summary>
    new public static string ContractId = "SimulationService.EntryPoint";

		/// <summary>
		/// Builds eleven measurement entries. Each joins the child argument that switches a
		/// simulation on, the value to simulate, its unit, its validity source and a read-only
		/// indicator; every entry here uses SimulationReadOnlyFalse and leaves the minimum and
		/// maximum range null.
		/// </summary>
		private void InitializeMeasurementSimulations()
		{
			// Assigned to the IEnumerable property; the array order, given by the index comments,
			// is the order callers enumerate.
			MeasurementSimulations = new SimulationArgs[]
			{
				new SimulationArgs() //0
				{
					// The first access to MeasurementSimulations_ES in this method triggers the
					// lazy creation of the child at Offset+1.
					SimulationEnabled = MeasurementSimulations_ES.VolumeFlowSimulation.Gdc_01254_28_SE_SIM_VOLUMEFLOW_CTRL,
					SimulatedValue = MeasurementSimulations_ES.VolumeFlowSimulation.Gdc_01255_28_SE_SIM_VOLUMEFLOW_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.VolumeFlowSimulation.Gdc_32367_32_unit_class_volume_flow,
					SimulationValid = MeasurementSimulations_ES.VolumeFlowSimulation.VolumeFlowSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.VolumeFlowSimulation.SimulationReadOnlyFalse,
				},

				 new SimulationArgs() //1
				{
					SimulationEnabled = MeasurementSimulations_ES.CompensatedVolumeFlowSimulation.Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL,
					SimulatedValue = MeasurementSimulations_ES.CompensatedVolumeFlowSimulation.Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.CompensatedVolumeFlowSimulation.Gdc_32367_32_unit_class_volume_flow,
					SimulationValid = MeasurementSimulations_ES.CompensatedVolumeFlowSimulation.CompensatedVolumeFlowSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.CompensatedVolumeFlowSimulation.SimulationReadOnlyFalse,
				},

				 new SimulationArgs()  //2
				{
					SimulationEnabled = MeasurementSimulations_ES.MassFlowSimulation.Gdc_01257_28_SE_SIM_MASSFLOW_CTRL,
					SimulatedValue = MeasurementSimulations_ES.MassFlowSimulation.Gdc_01258_28_SE_SIM_MASSFLOW_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.MassFlowSimulation.Gdc_42210_32_EinheitMassendurchfluss,
					SimulationValid = MeasurementSimulations_ES.MassFlowSimulation.MassFlowSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.MassFlowSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs() //3
				{
					SimulationEnabled = MeasurementSimulations_ES.CompensatedMassFlowSimulation.Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL,
					SimulatedValue = MeasurementSimulations_ES.CompensatedMassFlowSimulation.Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.CompensatedMassFlowSimulation.Gdc_42210_32_EinheitMassendurchfluss,
					SimulationValid = MeasurementSimulations_ES.CompensatedMassFlowSimulation.CompensatedMassFlowSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.CompensatedMassFlowSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs() //4
				{
					SimulationEnabled = MeasurementSimulations_ES.FlowVelocitySimulation.Gdc_01251_28_SE_SIM_FLOW_SPEED_CTRL,
					SimulatedValue = MeasurementSimulations_ES.FlowVelocitySimulation.Gdc_01252_28_SE_SIM_FLOW_SPEED_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.FlowVelocitySimulation.Gdc_42202_32_EinheitGeschwindigkeit,
					SimulationValid = MeasurementSimulations_ES.FlowVelocitySimulation.FlowVelocitySimulationValid,
					VarReadOnly = MeasurementSimulations_ES.FlowVelocitySimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()	//5
				{
					SimulationEnabled = MeasurementSimulations_ES.CoilTemperatureSimulation.Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL,
					SimulatedValue = MeasurementSimulations_ES.CoilTemperatureSimulation.Gdc_01249_28_SE_SIM_COIL_TEMPERATURE_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.CoilTemperatureSimulation.Gdc_42214_32_EinheitTemperatur,
					SimulationValid = MeasurementSimulations_ES.CoilTemperatureSimulation.CoilTemperatureSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.CoilTemperatureSimulation.SimulationReadOnlyFalse,
				},

				 new SimulationArgs()	//6
				{
					SimulationEnabled = MeasurementSimulations_ES.TemperatureSimulation.Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL,
					SimulatedValue = MeasurementSimulations_ES.TemperatureSimulation.Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.TemperatureSimulation.Gdc_42214_32_EinheitTemperatur,
					SimulationValid = MeasurementSimulations_ES.TemperatureSimulation.TemperatureSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.TemperatureSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //7
				{
					SimulationEnabled = MeasurementSimulations_ES.ConductivitySimulation.Gdc_01245_28_SE_SIM_CONDUCTIVITY_CTRL,
					SimulatedValue = MeasurementSimulations_ES.ConductivitySimulation.Gdc_01246_28_SE_SIM_CONDUCTIVITY_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.ConductivitySimulation.Gdc_42218_32_EinheitLeitfhigkeit,
					SimulationValid = MeasurementSimulations_ES.ConductivitySimulation.ConductivitySimulationValid,
					VarReadOnly = MeasurementSimulations_ES.ConductivitySimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //8
				{
					SimulationEnabled = MeasurementSimulations_ES.CompensatedConductivitySimulation.Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL,
					SimulatedValue = MeasurementSimulations_ES.CompensatedConductivitySimulation.Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.CompensatedConductivitySimulation.Gdc_42218_32_EinheitLeitfhigkeit,
					SimulationValid = MeasurementSimulations_ES.CompensatedConductivitySimulation.CompensatedConductivitySimulationValid,
					VarReadOnly = MeasurementSimulations_ES.CompensatedConductivitySimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()   //9
				{
					SimulationEnabled = MeasurementSimulations_ES.PressureSimulation.Gdc_01912_28_SEO_PT_SIM_PRESSURE_CTRL,
					SimulatedValue = MeasurementSimulations_ES.PressureSimulation.Gdc_01913_28_SEO_PT_SIM_PRESSURE_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.PressureSimulation.Gdc_42185_32_unit_pressure,
					SimulationValid = MeasurementSimulations_ES.PressureSimulation.PressureSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.PressureSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs() //10
				{
					SimulationEnabled = MeasurementSimulations_ES.LevelSimulation.Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL,
					SimulatedValue = MeasurementSimulations_ES.LevelSimulation.Gdc_01907_28_SEO_PF_SIM_LEVEL_VAL,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = MeasurementSimulations_ES.LevelSimulation.Gdc_04400_32_unit_percent,
					SimulationValid = MeasurementSimulations_ES.LevelSimulation.LevelSimulationValid,
					VarReadOnly = MeasurementSimulations_ES.LevelSimulation.SimulationReadOnlyFalse,
				},
			};

		}

		
		/// <summary>
		/// Builds seventeen output entries grouped by channel: A and B each have current,
		/// frequency, pulse, status, limit-switch and control-input entries, C has only current,
		/// and D has frequency, pulse, status and limit switch. Within each channel the status and
		/// limit-switch entries read a control argument of the same name, each taken from its own
		/// child object.
		/// </summary>
		private void InitializeOutputSimulations()
		{
			// Status, limit-switch and control-input entries fill SimulatedComboValue with a
			// Cast<int, long>() view of a selection argument instead of SimulatedValue. The pulse
			// entries res[2], res[8] and res[14] wrap their value's BaseArgument in a new
			// TypedArgument<double> and are the only entries using SimulationReadOnlyTrue.
			OutputSimulations = new SimulationArgs[]
			{ 
				// PP Output A
				new SimulationArgs()  //res[0]
				{
					// The first access to OutputSimulations_ES in this method creates the child
					// contract at Offset+56.
					SimulationEnabled = OutputSimulations_ES.CurrentOutASimulation.Gdc_05152_28_CO_A_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.CurrentOutASimulation.Gdc_05153_28_CO_A_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.CurrentOutASimulation.Gdc_04408_32_unit_mA,
					SimulationValid = OutputSimulations_ES.CurrentOutASimulation.CurrentOutASimulationValid,
					VarReadOnly = OutputSimulations_ES.CurrentOutASimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()  //res[1]
				{
					SimulationEnabled = OutputSimulations_ES.FrequencyOutASimulation.Gdc_05665_28_FO_A_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.FrequencyOutASimulation.Gdc_05666_28_FO_A_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.FrequencyOutASimulation.Gdc_04406_32_unit_Hz,
					SimulationValid = OutputSimulations_ES.FrequencyOutASimulation.FrequencyOutASimulationValid,
					VarReadOnly = OutputSimulations_ES.FrequencyOutASimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()  //res[2]
				{
					SimulationEnabled = OutputSimulations_ES.PulseOutASimulation.Gdc_05668_28_PO_A_Simulation_Control,
					SimulatedValue = new TypedArgument<double>(OutputSimulations_ES.PulseOutASimulation.Gdc_05669_28_PO_A_Simulation_Value.BaseArgument),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.PulseOutASimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.PulseOutASimulation.PulseOutASimulationValid,
					VarReadOnly = OutputSimulations_ES.PulseOutASimulation.SimulationReadOnlyTrue,
				},

				new SimulationArgs()    //res[3]
				{
					SimulationEnabled = OutputSimulations_ES.StatusOutASimulation.Gdc_06688_28_SOLS_A_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.StatusOutASimulation.Gdc_06689_28_SOLS_A_Simulation_Value.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.StatusOutASimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.StatusOutASimulation.StatusOutASimulationValid,
					VarReadOnly = OutputSimulations_ES.StatusOutASimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[4]
				{
					SimulationEnabled = OutputSimulations_ES.LimitSwitchASimulation.Gdc_06688_28_SOLS_A_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.LimitSwitchASimulation.Gdc_06689_28_SOLS_A_Simulation_Value_Clone.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.LimitSwitchASimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.LimitSwitchASimulation.LimitSwitchASimulationValid,
					VarReadOnly = OutputSimulations_ES.LimitSwitchASimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[5]
				{
					SimulationEnabled = OutputSimulations_ES.ControlInputASimulation.Gdc_07712_28_Control_A_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.ControlInputASimulation.Gdc_07713_28_Control_A_Simulation_Value.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.ControlInputASimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.ControlInputASimulation.ControlInputASimulationValid,
					VarReadOnly = OutputSimulations_ES.ControlInputASimulation.SimulationReadOnlyFalse,
				},

				// PP Output B
				new SimulationArgs()    //res[6]
				{
					SimulationEnabled = OutputSimulations_ES.CurrentOutBSimulation.Gdc_05408_28_CO_B_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.CurrentOutBSimulation.Gdc_05409_28_CO_B_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.CurrentOutBSimulation.Gdc_04408_32_unit_mA,
					SimulationValid = OutputSimulations_ES.CurrentOutBSimulation.CurrentOutBSimulationValid,
					VarReadOnly = OutputSimulations_ES.CurrentOutBSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[7]
				{
					SimulationEnabled = OutputSimulations_ES.FrequencyOutBSimulation.Gdc_05921_28_FO_B_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.FrequencyOutBSimulation.Gdc_05922_28_FO_B_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.FrequencyOutBSimulation.Gdc_04406_32_unit_Hz,
					SimulationValid = OutputSimulations_ES.FrequencyOutBSimulation.FrequencyOutBSimulationValid,
					VarReadOnly = OutputSimulations_ES.FrequencyOutBSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[8]
				{
					SimulationEnabled = OutputSimulations_ES.PulseOutBSimulation.Gdc_05924_28_PO_B_Simulation_Control,
					SimulatedValue = new TypedArgument<double>(OutputSimulations_ES.PulseOutBSimulation.Gdc_05925_28_PO_B_Simulation_Value.BaseArgument),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.PulseOutBSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.PulseOutBSimulation.PulseOutBSimulationValid,
					VarReadOnly = OutputSimulations_ES.PulseOutBSimulation.SimulationReadOnlyTrue,
				},

				new SimulationArgs()    //res[9]
				{
					SimulationEnabled = OutputSimulations_ES.StatusOutBSimulation.Gdc_06944_28_SOLS_B_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.StatusOutBSimulation.Gdc_06945_28_SOLS_B_Simulation_Value_Clone.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.StatusOutBSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.StatusOutBSimulation.StatusOutBSimulationValid,
					VarReadOnly = OutputSimulations_ES.StatusOutBSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[10]
				{
					SimulationEnabled = OutputSimulations_ES.LimitSwitchBSimulation.Gdc_06944_28_SOLS_B_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.LimitSwitchBSimulation.Gdc_06945_28_SOLS_B_Simulation_Value.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.LimitSwitchBSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.LimitSwitchBSimulation.LimitSwitchBSimulationValid,
					VarReadOnly = OutputSimulations_ES.LimitSwitchBSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[11]
				{
					SimulationEnabled = OutputSimulations_ES.ControlInputBSimulation.Gdc_07968_28_Control_B_Simulation_control,
					SimulatedComboValue = OutputSimulations_ES.ControlInputBSimulation.Gdc_07969_28_Control_B_Simulation_Value.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.ControlInputBSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.ControlInputBSimulation.ControlInputBSimulationValid,
					VarReadOnly = OutputSimulations_ES.ControlInputBSimulation.SimulationReadOnlyFalse,
				},

				// PP Output C
				new SimulationArgs()    //res[12]
				{
					SimulationEnabled = OutputSimulations_ES.CurrentOutCSimulation.Gdc_24275_28_SCO_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.CurrentOutCSimulation.Gdc_24276_28_SCO_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.CurrentOutCSimulation.Gdc_04408_32_unit_mA,
					SimulationValid = OutputSimulations_ES.CurrentOutCSimulation.CurrentOutCSimulationValid,
					VarReadOnly = OutputSimulations_ES.CurrentOutCSimulation.SimulationReadOnlyFalse,
				},


				// PP Output D
				new SimulationArgs()    //res[13]
				{
					SimulationEnabled = OutputSimulations_ES.FrequencyOutDSimulation.Gdc_10017_28_FO_D_Simulation_Control,
					SimulatedValue = OutputSimulations_ES.FrequencyOutDSimulation.Gdc_10018_28_FO_D_Simulation_Value,
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.FrequencyOutDSimulation.Gdc_04406_32_unit_Hz,
					SimulationValid = OutputSimulations_ES.FrequencyOutDSimulation.FrequencyOutDSimulationValid,
					VarReadOnly = OutputSimulations_ES.FrequencyOutDSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[14]
				{
					SimulationEnabled = OutputSimulations_ES.PulseOutDSimulation.Gdc_10020_28_PO_D_Simulation_Control,
					SimulatedValue = new TypedArgument<double>(OutputSimulations_ES.PulseOutDSimulation.Gdc_10021_28_PO_D_Simulation_Value.BaseArgument),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.PulseOutDSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.PulseOutDSimulation.PulseOutDSimulationValid,
					VarReadOnly = OutputSimulations_ES.PulseOutDSimulation.SimulationReadOnlyTrue,
				},

				new SimulationArgs()    //res[15]
				{
					SimulationEnabled = OutputSimulations_ES.StatusOutDSimulation.Gdc_11040_28_SOLS_D_Simulation_Control,
					SimulatedComboValue = OutputSimulations_ES.StatusOutDSimulation.Gdc_11041_28_SOLS_D_Simulation_Value_Clone.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.StatusOutDSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.StatusOutDSimulation.StatusOutDSimulationValid,
					VarReadOnly = OutputSimulations_ES.StatusOutDSimulation.SimulationReadOnlyFalse,
				},

				new SimulationArgs()    //res[16]
				{
					SimulationEnabled = OutputSimulations_ES.LimitSwitchDSimulation.Gdc_11040_28_SOLS_D_Simulation_Control,
					SimulatedComboValue = OutputSimulations_ES.LimitSwitchDSimulation.Gdc_11041_28_SOLS_D_Simulation_Value.Cast<int, long>(),
					SimulationMinRange = null,
					SimulationMaxRange = null,
					SimulationUnit = OutputSimulations_ES.LimitSwitchDSimulation.Gdc_42186_32_Einheit_no_unit,
					SimulationValid = OutputSimulations_ES.LimitSwitchDSimulation.LimitSwitchDSimulationValid,
					VarReadOnly = OutputSimulations_ES.LimitSwitchDSimulation.SimulationReadOnlyFalse,
				},
			};
		}

		/// <summary>
		/// Byte codes the Is... checks compare against: invalid and disabled are both 0, enabled is
		/// 255 and read-only is 1.
		/// </summary>
		public byte SimulationInvalidFlag { get { return 0; } }
		public byte SimulationDisabledFlag { get { return 0; } }
		/// <summary>
		/// Only 255 counts as enabled; IsSimulationEnabled treats any other value, such as 1, as
		/// not enabled.
		/// </summary>
		public byte SimulationEnabledFlag { get { return 255; } }
		public byte SimulationReadOnlyFlag { get { return 1; } }

		/// <summary>
		/// Exposes the stop argument at Offset through the contract's IArgument type; reading it
		/// creates the wrapper if no earlier read has.
		/// </summary>
		public IArgument StopSimulations { get { return StopSimulation; } }

		/// <summary>
		/// Both tables are set once by the constructor's initialise methods; the private setter
		/// keeps callers from replacing them.
		/// </summary>
		public IEnumerable<global::SimulationService.Contract.GDC.ISimulationArgs> MeasurementSimulations { get; private set; }

		public IEnumerable<global::SimulationService.Contract.GDC.ISimulationArgs> OutputSimulations { get; private set; }

		/// <summary>
		/// Validity comes from the IsValid state of the entry's own SimulationValid argument, not
		/// from any of the flag values above.
		/// </summary>
		public bool IsSimulationValid(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
		{
			return simArgs.SimulationValid.IsValid;
		}

		/// <summary>
		/// Compares the entry's enable argument with SimulationEnabledFlag; for example a value of
		/// 255 returns true, while 0 returns false.
		/// </summary>
		public bool IsSimulationEnabled(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
		{
			return simArgs.SimulationEnabled.Value == SimulationEnabledFlag;
		}

		/// <summary>
		/// Compares against the literal 1, the same value SimulationReadOnlyFlag returns; any other
		/// value of VarReadOnly yields false.
		/// </summary>
		public bool IsSimulationReadOnly(global::SimulationService.Contract.GDC.ISimulationArgs simArgs)
		{
			return simArgs.VarReadOnly.Value == 1;
		}

		/// <summary>
		/// A constant false at this level, independent of any entry.
		/// </summary>
		public bool IsSimulationEnabledReadOnly { get { return false; } }

		/// <summary>
		/// Set once in the constructor to hardware A, B, C and D in that order; it holds the same
		/// wrapper objects the four properties return.
		/// </summary>
		public IEnumerable<IArgument> HardwareOutputs { get; }
	}
}
