/*
 * Binds the level-simulation parameters to consecutive slots of a shared argument array, starting
 * at Offset. It exposes them both under their parameter names and through the LevelSimulation HART
 * service contract. Each parameter wrapper is built on first read and cached. Enumeration
 * parameters get a combo argument whose conversions search the members of a per-parameter
 * FormatInfo container. A nested critical-parameters block continues at Offset+9, and the context
 * constructor registers that block's service-start and on-demand argument sets with
 * CriticalArguments. ClassArguments lists every argument in slot order.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using LongArray = System.Int64;
using ULongArray = System.UInt64;
using LongElementValue = System.Int64;
using ULongElementValue = System.UInt64;
using LongElementValueStep = System.Int64;
using ULongElementValueStep = System.UInt64;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.Services;

namespace GALRADEX.ER1_0_0
{
  /// <summary>
  /// The generated service contract class.
  /// </summary>
  public class SimulationService : ContractBase, LevelSimulation.Service.Contract.HART.ILevelSimulationServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
  {
    /// <summary>
    /// Only the context constructor fills this. The array-and-offset constructor leaves it without
    /// entries.
    /// </summary>
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();
    /// <summary>
    /// Public caches for the lazily created wrappers. A null field means the wrapper is built on
    /// the next getter call.
    /// </summary>
    public Par_36009_Simulation_VariableSimulated_FormatInfo_ItemTypedArgument<int> _Par_36009_Simulation_VariableSimulated;
    public TypedArgument<double> _Par_36011_Simulation_VariableValue;
    public Par_36100_Simulation_VariableSimulatedRead_FormatInfo_ItemTypedArgument<int> _Par_36100_Simulation_VariableSimulatedRead;
    public TypedArgument<double> _Par_36101_Simulation_VariableDefaultValue;
    public TypedArgument<double> _Par_36103_Simulation_VariableMin;
    public TypedArgument<double> _Par_36105_Simulation_VariableMax;
    public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_36108_Simulation_DisplayUnit;
    public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
    public TypedArgument<int> _VariableSimulatedNone;
    public SimulationService_CRITICALPARAMETERS_ES _SimulationService_CRITICALPARAMETERS_ES;

    /// <summary>
    /// The offset of this class arguments in the containing HMI contract.
    /// </summary>
    public int Offset { get; }

    /// <summary>
    /// Creates a new instance of this service contract.
    /// </summary>    
    public SimulationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
    {
      // Offset is the index of the first parameter in arguments, so parameter k (0 to 8) uses
      // arguments[Offset + k]. For example, with offset 20 the VariableMax parameter reads
      // arguments[25].
      Offset = offset;
    }

    /// <summary>
    /// Creates a new instance of this service contract from a contract context and registers its critical parameters.
    /// </summary>
    public SimulationService(IHmiContractContext context)
      : base(context.Arguments, context.Environment, null)
    {
      // Offset is never assigned on this path, so it stays 0, and the nested block is read from
      // context.Arguments starting at index 9. The base receives null for the text resource
      // manager. Reading the nested property here forces the block to be created during
      // construction.
      CriticalArguments.Append(CriticalArguments.Trigger.ServiceStart, SimulationService_CRITICALPARAMETERS_ES.SimulationService_CRITICALPARAMETERS_ServiceStart.ClassArguments);
      // The on-demand set is appended after the service-start set.
      CriticalArguments.Append(CriticalArguments.Trigger.OnDemand, SimulationService_CRITICALPARAMETERS_ES.SimulationService_CRITICALPARAMETERS_OnDemand.ClassArguments);
    }

    /// <summary>
    /// Builds a fresh FormatInfo container and wraps Arguments[Offset]. The first lambda maps a raw
    /// value to the first container member whose Value equals it, or to null when none matches; for
    /// example, raw 3 selects the member whose Value reads 3. The second lambda turns a chosen
    /// member back into its int Value converted to T. The same container's All also supplies the
    /// choice list, so all three uses share one set of members.
    /// </summary>
    private Par_36009_Simulation_VariableSimulated_FormatInfo_ItemTypedArgument<T> CreatePar_36009_Simulation_VariableSimulated<T>()
    {
      var enumContainer = new Par_36009_Simulation_VariableSimulated_FormatInfo<T>("par_36009", Environment, TextResourceManager);
      return new Par_36009_Simulation_VariableSimulated_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    
    public Par_36009_Simulation_VariableSimulated_FormatInfo_ItemTypedArgument<int> Par_36009_Simulation_VariableSimulated 
    { 
      // Created as int-typed on the first read and reused afterwards.
      get { return _Par_36009_Simulation_VariableSimulated ?? (_Par_36009_Simulation_VariableSimulated = CreatePar_36009_Simulation_VariableSimulated<int>());  } 
      // Copies the incoming value into the existing wrapper instead of replacing the wrapper. The
      // setter therefore relies on the getter having created the wrapper first.
      set { _Par_36009_Simulation_VariableSimulated.Value = value.Value; } 
    }

    private TypedArgument<T> CreatePar_36011_Simulation_VariableValue<T>()
    {
      // A plain typed argument at slot Offset+1, with no choice list.
      return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }
    
    public TypedArgument<double> Par_36011_Simulation_VariableValue 
    { 
      get { return _Par_36011_Simulation_VariableValue ?? (_Par_36011_Simulation_VariableValue = CreatePar_36011_Simulation_VariableValue<double>());  } 
      set { _Par_36011_Simulation_VariableValue.Value = value.Value; } 
    }

    private Par_36100_Simulation_VariableSimulatedRead_FormatInfo_ItemTypedArgument<T> CreatePar_36100_Simulation_VariableSimulatedRead<T>()
    {
      var enumContainer = new Par_36100_Simulation_VariableSimulatedRead_FormatInfo<T>("par_36100", Environment, TextResourceManager);
      // Uses the same lookup scheme as the VariableSimulated parameter, over its own container, at
      // slot Offset+2.
      return new Par_36100_Simulation_VariableSimulatedRead_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    
    public Par_36100_Simulation_VariableSimulatedRead_FormatInfo_ItemTypedArgument<int> Par_36100_Simulation_VariableSimulatedRead 
    { 
      get { return _Par_36100_Simulation_VariableSimulatedRead ?? (_Par_36100_Simulation_VariableSimulatedRead = CreatePar_36100_Simulation_VariableSimulatedRead<int>());  } 
      set { _Par_36100_Simulation_VariableSimulatedRead.Value = value.Value; } 
    }

    private TypedArgument<T> CreatePar_36101_Simulation_VariableDefaultValue<T>()
    {
      // The default value occupies slot Offset+3 and is exposed to the service contract as
      // SimulatedValueDefault.
      return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
    }
    
    public TypedArgument<double> Par_36101_Simulation_VariableDefaultValue 
    { 
      get { return _Par_36101_Simulation_VariableDefaultValue ?? (_Par_36101_Simulation_VariableDefaultValue = CreatePar_36101_Simulation_VariableDefaultValue<double>());  } 
      set { _Par_36101_Simulation_VariableDefaultValue.Value = value.Value; } 
    }

    private TypedArgument<T> CreatePar_36103_Simulation_VariableMin<T>()
    {
      // The range bounds occupy slots Offset+4 and Offset+5. They are exposed to the service
      // contract as the min and max range.
      return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
    }
    
    public TypedArgument<double> Par_36103_Simulation_VariableMin 
    { 
      get { return _Par_36103_Simulation_VariableMin ?? (_Par_36103_Simulation_VariableMin = CreatePar_36103_Simulation_VariableMin<double>());  } 
      set { _Par_36103_Simulation_VariableMin.Value = value.Value; } 
    }

    private TypedArgument<T> CreatePar_36105_Simulation_VariableMax<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
    }
    
    public TypedArgument<double> Par_36105_Simulation_VariableMax 
    { 
      get { return _Par_36105_Simulation_VariableMax ?? (_Par_36105_Simulation_VariableMax = CreatePar_36105_Simulation_VariableMax<double>());  } 
      set { _Par_36105_Simulation_VariableMax.Value = value.Value; } 
    }

    private UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_36108_Simulation_DisplayUnit<T>()
    {
      var enumContainer = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo<T>("unitPar_36108", Environment, TextResourceManager);
      // The display unit and the temperature unit use the same combo scheme at slots Offset+6 and
      // Offset+7, each with its own container.
      return new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    
    public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> UnitPar_36108_Simulation_DisplayUnit 
    { 
      get { return _UnitPar_36108_Simulation_DisplayUnit ?? (_UnitPar_36108_Simulation_DisplayUnit = CreateUnitPar_36108_Simulation_DisplayUnit<int>());  } 
      set { _UnitPar_36108_Simulation_DisplayUnit.Value = value.Value; } 
    }

    private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
    {
      var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager);
      return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 7], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    
    public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit 
    { 
      get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>());  } 
      set { _UnitPar_50604_TemperatureUnit.Value = value.Value; } 
    }

    private TypedArgument<T> CreateVariableSimulatedNone<T>()
    {
      // Slot Offset+8 holds the raw int that SimulationVariableNoneId returns.
      return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
    }
    
    public TypedArgument<int> VariableSimulatedNone 
    { 
      get { return _VariableSimulatedNone ?? (_VariableSimulatedNone = CreateVariableSimulatedNone<int>());  } 
      set { _VariableSimulatedNone.Value = value.Value; } 
    }
    /// <summary>
    /// The nested block starts at Offset+9, right after the nine own slots, and receives the whole
    /// array plus that offset. It is created once and cached.
    /// </summary>
    public SimulationService_CRITICALPARAMETERS_ES SimulationService_CRITICALPARAMETERS_ES { get { return _SimulationService_CRITICALPARAMETERS_ES ?? (_SimulationService_CRITICALPARAMETERS_ES = new SimulationService_CRITICALPARAMETERS_ES(Arguments, Environment, TextResourceManager, Offset + 9)); } }

    /// <summary>
    /// The number of data elements in one instance of this service contract.
    /// </summary>
    public int StructureLength { get { return 17; } }

    /// <summary>
    /// All arguments in this service contract class.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        // The order follows the slots from Offset to Offset+8, then the nested block's arguments.
        // Enumerating this forces every wrapper to be created.
        yield return Par_36009_Simulation_VariableSimulated;
        yield return Par_36011_Simulation_VariableValue;
        yield return Par_36100_Simulation_VariableSimulatedRead;
        yield return Par_36101_Simulation_VariableDefaultValue;
        yield return Par_36103_Simulation_VariableMin;
        yield return Par_36105_Simulation_VariableMax;
        yield return UnitPar_36108_Simulation_DisplayUnit;
        yield return UnitPar_50604_TemperatureUnit;
        yield return VariableSimulatedNone;

        foreach (var p in SimulationService_CRITICALPARAMETERS_ES.ClassArguments)
        {
          yield return p;
        }
      }
    }

    /// <summary>
    /// All non-empty text resources in this service contract class.
    /// </summary>    
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        // No text resources are reported, so this sequence is always empty.
        yield break;
      }
    }

    /// <summary>
    /// The standard contract identifier, constant.
    /// </summary>
    public static string ContractId = "LevelSimulation.Service.EntryPoint";
        /// <summary>
        /// The contract members below return the same cached wrappers as the named properties, so
        /// changes through either view act on one argument.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationVariable 
        { 
            get { return Par_36009_Simulation_VariableSimulated; } 
        }

        public int SimulationVariableNoneId 
        { 
            // Reads the current value on every call rather than caching it.
            get { return VariableSimulatedNone.Value; } 
        }

        public TypedArgument<double> SimulatedValue 
        { 
            get { return Par_36011_Simulation_VariableValue; } 
        }

        /// <summary>
        /// The payload maps to the read-back parameter at Offset+2, not to the selection parameter
        /// at Offset.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> SimulationVariablePayload 
        { 
            get { return Par_36100_Simulation_VariableSimulatedRead; } 
        }

        public TypedArgument<double> SimulatedValueDefault 
        { 
            get { return Par_36101_Simulation_VariableDefaultValue; } 
        }

        public TypedArgument<double> SimulatedValueMinRange 
        { 
            get { return Par_36103_Simulation_VariableMin; } 
        }

        public TypedArgument<double> SimulatedValueMaxRange 
        { 
            get { return Par_36105_Simulation_VariableMax; } 
        }
  }
}
