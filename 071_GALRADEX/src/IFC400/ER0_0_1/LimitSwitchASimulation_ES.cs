/*
 * Binds a window of five consecutive arguments, starting at Offset in the base Arguments array, to
 * five option-set wrappers, each created on first read. Each Create method builds the option
 * container for its set, then wraps the argument at its index with two conversions. One conversion
 * maps a raw value to the first item whose Value matches, and the other maps an item back to its
 * Value. The typed properties cache these wrappers, ClassArguments yields them in index order, and
 * StructureLength reports the window size.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;

namespace IFC400.ER0_0_1
{
  #region Components

  /// <summary>
  /// Uses arguments Offset through Offset + 4. For example, with Offset 10 the five properties read
  /// indices 10, 11, 12, 13 and 14, so a shorter array makes the first read of a property whose
  /// index is past the end throw IndexOutOfRangeException.
  /// </summary>
  public class LimitSwitchASimulation_ES : ContractBase
  {
    /// <summary>
    /// Set once by the constructor and read by every Create method, so each property always maps to
    /// the same index.
    /// </summary>
    public int Offset { get; } 
    public LimitSwitchASimulation_ES(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
    {
      Offset = offset; 
    }
    #region LimitSwitchASimulation_ES_Properties
    #region Gdc_06688_28_SOLS_A_Simulation_control
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_06688_28_SOLS_A_Simulation_control;
    /// <summary>
    /// Called below with T as int. The container built here is captured by both conversion lambdas,
    /// so the wrapper and its lookups share one set of items.
    /// </summary>
    private Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_06688_28_SOLS_A_Simulation_control<T>()
    {
      var enumContainer = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo<T>("gdc_06688_28_SOLS_A_Simulation_control", base.Environment, base.TextResourceManager);
      // toComboMember scans enumContainer.All for the first item whose Value equals v under
      // EnumFieldConverter<T>.Equality and returns null when none matches; for example, if the
      // items held 0 and 1, a v of 5 gives null. fromComboMember converts the item's int Value
      // back to T. Neither uses its a parameter.
      return new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset], base.TextResourceManager,
             new TypedArgumentConversion<T, Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
             new TypedArgumentConversion<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<System.Int32>(e.Value)),
                               enumContainer.All);
    }
    /// <summary>
    /// Creates the wrapper on first read and returns the same instance afterwards.
    /// </summary>
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_06688_28_SOLS_A_Simulation_control
    {
      get { return _Gdc_06688_28_SOLS_A_Simulation_control ?? (_Gdc_06688_28_SOLS_A_Simulation_control = CreateGdc_06688_28_SOLS_A_Simulation_control<int>()); }
      // The setter keeps the cached wrapper and copies only the Value of the given argument into
      // it. The given object itself is never stored.
      set { _Gdc_06688_28_SOLS_A_Simulation_control.Value = value.Value; }
    }
    #endregion Gdc_06688_28_SOLS_A_Simulation_control
    #region Gdc_06689_28_SOLS_A_Simulation_Value_Clone
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> _Gdc_06689_28_SOLS_A_Simulation_Value_Clone;
    private Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T> CreateGdc_06689_28_SOLS_A_Simulation_Value_Clone<T>()
    {
      var enumContainer = new Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo<T>("gdc_06689_28_SOLS_A_Simulation_Value_Clone", base.Environment, base.TextResourceManager);
      // Same construction as above for the argument at Offset + 1.
      return new Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 1], base.TextResourceManager,
             new TypedArgumentConversion<T, Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
             new TypedArgumentConversion<Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<System.Int32>(e.Value)),
                               enumContainer.All);
    }
    public Gdc_06689_28_SOLS_A_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> Gdc_06689_28_SOLS_A_Simulation_Value_Clone
    {
      get { return _Gdc_06689_28_SOLS_A_Simulation_Value_Clone ?? (_Gdc_06689_28_SOLS_A_Simulation_Value_Clone = CreateGdc_06689_28_SOLS_A_Simulation_Value_Clone<int>()); }
      set { _Gdc_06689_28_SOLS_A_Simulation_Value_Clone.Value = value.Value; }
    }
    #endregion Gdc_06689_28_SOLS_A_Simulation_Value_Clone
    #region Gdc_42186_32_Einheit_no_unit
    public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
    private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
    {
      var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", base.Environment, base.TextResourceManager);
      // Same construction for the argument at Offset + 2, using the container keyed
      // gdc_42186_32_Einheit_no_unit.
      return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 2], base.TextResourceManager,
             new TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
             new TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<System.Int32>(e.Value)),
                               enumContainer.All);
    }
    public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
    {
      get { return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>()); }
      set { _Gdc_42186_32_Einheit_no_unit.Value = value.Value; }
    }
    #endregion Gdc_42186_32_Einheit_no_unit
    #region LimitSwitchASimulationValid
    public LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<int> _LimitSwitchASimulationValid;
    private LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<T> CreateLimitSwitchASimulationValid<T>()
    {
      var enumContainer = new LimitSwitchASimulationValid_FormatInfo<T>("LimitSwitchASimulationValid", base.Environment, base.TextResourceManager);
      // Argument at Offset + 3. Its container yields three items, so this argument can resolve to
      // any of three values.
      return new LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 3], base.TextResourceManager,
             new TypedArgumentConversion<T, LimitSwitchASimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
             new TypedArgumentConversion<LimitSwitchASimulationValid_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<System.Int32>(e.Value)),
                               enumContainer.All);
    }
    public LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<int> LimitSwitchASimulationValid
    {
      get { return _LimitSwitchASimulationValid ?? (_LimitSwitchASimulationValid = CreateLimitSwitchASimulationValid<int>()); }
      set { _LimitSwitchASimulationValid.Value = value.Value; }
    }
    #endregion LimitSwitchASimulationValid
    #region SimulationReadOnlyFalse
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
    private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
      var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", base.Environment, base.TextResourceManager);
      // Argument at Offset + 4. Its container has one item, so any raw value other than that
      // item's value converts to null.
      return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(base.Arguments[Offset + 4], base.TextResourceManager,
             new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
             new TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<System.Int32>(e.Value)),
                               enumContainer.All);
    }
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
      get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); }
      set { _SimulationReadOnlyFalse.Value = value.Value; }
    }
    #endregion SimulationReadOnlyFalse
    /// <summary>
    /// Fixed at 5, the number of argument slots the Create methods use from Offset onward. It has
    /// to stay equal to the highest offset used plus one.
    /// </summary>
    public int StructureLength { get { return 5; } }
    #endregion LimitSwitchASimulation_ES_Properties
    /// <summary>
    /// Yields the five wrappers in the same order as their offsets, Offset through Offset + 4.
    /// Enumerating it creates any wrapper not yet read.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return Gdc_06688_28_SOLS_A_Simulation_control;
        yield return Gdc_06689_28_SOLS_A_Simulation_Value_Clone;
        yield return Gdc_42186_32_Einheit_no_unit;
        yield return LimitSwitchASimulationValid;
        yield return SimulationReadOnlyFalse;
      }
    }
    /// <summary>
    /// Yields an empty sequence; no text resources are gathered from the option sets here.
    /// </summary>
    public IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
                yield break;
      }
    }

    #endregion Components
  }
}
