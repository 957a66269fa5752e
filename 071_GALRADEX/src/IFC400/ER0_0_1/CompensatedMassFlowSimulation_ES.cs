/*
 * Maps a block of five consecutive entries of the shared argument array onto typed properties: a
 * control choice, a double value, a unit choice, a validity choice and a read-only choice. Each
 * property builds its wrapper on first read and caches it in the matching public field. The four
 * choice properties pair the raw argument with an enumeration container whose entries supply the
 * list of choices and the lookups in both directions. ClassArguments walks the five properties in
 * slot order, and StructureLength states the width of the block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
  public class CompensatedMassFlowSimulation_ES : ContractBase
  {
    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL;
    public TypedArgument<double> _Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL;
    public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> _Gdc_42210_32_EinheitMassendurchfluss;
    public CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument<int> _CompensatedMassFlowSimulationValid;
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

    /// <summary>
    /// Index of this block's first slot in Arguments. The properties use Offset to Offset + 4; for
    /// example, with Offset 10 they read slots 10 to 14, so the array needs at least Offset + 5
    /// entries by the time a property is first read.
    /// </summary>
    public int Offset { get; }

    public CompensatedMassFlowSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    private Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL<T>()
    {
      // There is one container per argument. Both lambdas and the entry list below capture it, so
      // the item a lookup returns is the same cached instance that appears among the choices.
      Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo<T> enumContainer = new Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo<T>("gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL", Environment, TextResourceManager);
      // The first delegate turns a raw value into the first entry whose Value matches under
      // EnumFieldConverter<T>.Equality, or into null when none matches. The second turns an entry
      // back into T from its int Value. For example, a raw value equal to entry 1's Value yields
      // that entry, and converting the entry back gives that value again.
      return new Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new TypedArgumentConversion<T, Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault((Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> e) => EnumFieldConverter<T>.Equality(v, e.Value))),
                                                                                                                                       (IArgument a, Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }

    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL
    {
      get
      {
        // Created on first read and kept, so every later read returns the same wrapper object.
        if (_Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL == null)
          _Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL = CreateGdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL<int>();

        return _Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL;
      }
      set
      {
        // The setter keeps the existing wrapper and only copies the incoming Value into it, so
        // objects handed out by earlier reads see the change.
        _Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL.Value = value.Value;
      }
    }

    private TypedArgument<T> CreateGdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL<T>()
    {
      // Slot Offset + 1 carries a plain typed value with no list of choices, so no container or
      // conversion delegates are built.
      return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }

    public TypedArgument<double> Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL
    {
      get
      {
        if (_Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL == null)
          _Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL = CreateGdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL<double>();

        return _Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL;
      }
      set
      {
        _Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL.Value = value.Value;
      }
    }

    private Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T> CreateGdc_42210_32_EinheitMassendurchfluss<T>()
    {
      Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T> enumContainer = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T>("gdc_42210_32_EinheitMassendurchfluss", Environment, TextResourceManager);
      // Built the same way as the control choice, on slot Offset + 2.
      return new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault((Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> e) => EnumFieldConverter<T>.Equality(v, e.Value))),
                                                                                                                               (IArgument a, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }

    public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> Gdc_42210_32_EinheitMassendurchfluss
    {
      get
      {
        if (_Gdc_42210_32_EinheitMassendurchfluss == null)
          _Gdc_42210_32_EinheitMassendurchfluss = CreateGdc_42210_32_EinheitMassendurchfluss<int>();

        return _Gdc_42210_32_EinheitMassendurchfluss;
      }
      set
      {
        _Gdc_42210_32_EinheitMassendurchfluss.Value = value.Value;
      }
    }

    private CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument<T> CreateCompensatedMassFlowSimulationValid<T>()
    {
      CompensatedMassFlowSimulationValid_FormatInfo<T> enumContainer = new CompensatedMassFlowSimulationValid_FormatInfo<T>("CompensatedMassFlowSimulationValid", Environment, TextResourceManager);
      // Slot Offset + 3. Its container yields the two validity entries, entry 0 and then entry 1.
      return new CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new TypedArgumentConversion<T, CompensatedMassFlowSimulationValid_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault((CompensatedMassFlowSimulationValid_FormatInfo_Item<T> e) => EnumFieldConverter<T>.Equality(v, e.Value))),
                                                                                                                        (IArgument a, CompensatedMassFlowSimulationValid_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }

    public CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument<int> CompensatedMassFlowSimulationValid
    {
      get
      {
        if (_CompensatedMassFlowSimulationValid == null)
          _CompensatedMassFlowSimulationValid = CreateCompensatedMassFlowSimulationValid<int>();

        return _CompensatedMassFlowSimulationValid;
      }
      set
      {
        _CompensatedMassFlowSimulationValid.Value = value.Value;
      }
    }

    private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
      SimulationReadOnlyFalse_FormatInfo<T> enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
      // Slot Offset + 4, built the same way as the other choices.
      return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((IArgument a, T v) => enumContainer.All.FirstOrDefault((SimulationReadOnlyFalse_FormatInfo_Item<T> e) => EnumFieldConverter<T>.Equality(v, e.Value))),
                                                                                                               (IArgument a, SimulationReadOnlyFalse_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }

    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
      get
      {
        if (_SimulationReadOnlyFalse == null)
          _SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>();

        return _SimulationReadOnlyFalse;
      }
      set
      {
        _SimulationReadOnlyFalse.Value = value.Value;
      }
    }

    /// <summary>
    /// Five, one for each slot from Offset to Offset + 4 that the properties read.
    /// </summary>
    public int StructureLength => 5;

    /// <summary>
    /// Enumerating this forces creation of all five wrappers, which are yielded in slot order.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL;
        yield return Gdc_01904_28_SEO_PF_SIM_CORR_MASSFLOW_VAL;
        yield return Gdc_42210_32_EinheitMassendurchfluss;
        yield return CompensatedMassFlowSimulationValid;
        yield return SimulationReadOnlyFalse;
      }
    }

    /// <summary>
    /// Yields an empty sequence; this block lists no texts of its own.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }
  }
}
