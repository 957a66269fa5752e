/*
 * Maps a block of five consecutive entries from a shared argument array onto typed properties for
 * one temperature simulation record. The block starts at Offset, and each property uses a fixed
 * position from Offset to Offset+4. Four positions are combo arguments backed by their own option
 * containers, and one is a plain double argument. Each argument is built on first read and cached
 * in its public field. ClassArguments reads the properties in position order, so enumerating it
 * creates any arguments not yet built.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using IFC400.ER0_0_1;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace IFC400.ER0_0_1
{
  public class TemperatureSimulation_ES : ContractBase
  {
    #region member
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL; 
    public TypedArgument<double> _Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL; 
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur; 
    public TemperatureSimulationValid_FormatInfo_ItemTypedArgument<int> _TemperatureSimulationValid; 
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse; 
    #endregion

    #region constructor
    /// <summary>
    /// Start of this record in Arguments; for example, with Offset 10 the properties read
    /// Arguments[10] to Arguments[14], so the array must hold at least Offset+5 entries.
    /// </summary>
    public int Offset { get; }

    public TemperatureSimulation_ES(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
        base(arguments, environment, textResourceManager)
    {
      // Set offset
      Offset = offset;
    }
    #endregion

    #region Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL property
    /// <summary>
    /// The first lambda maps an argument value to the first item whose integer code equals it,
    /// giving null when none matches; the second turns an item's integer code back into T. A new
    /// container is built on every call, but the property calls this only once while its field is
    /// null.
    /// </summary>
    private Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL<T>()
    {
      // Create the EnumConstants
      var enumContainer = new Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo<T>("gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL", Environment, TextResourceManager);

      // Get the argument
      return new Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset],
          TextResourceManager,
          (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    /// <summary>
    /// The getter builds and caches the argument at position Offset.
    /// </summary>
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL
    {
      get
      {
        // Return existing argument or create new one
        return _Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL ?? (_Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL = CreateGdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL<int>());
      }
      // The setter copies only the Value into the argument already held in the field; the field
      // must be filled first, for example by a prior get. It does not replace the argument object
      // itself.
      set
      {
        ((TypedArgument<int>)this._Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL).Value = ((TypedArgument<int>)value).Value;
      }
    }
    #endregion

    #region Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL property
    /// <summary>
    /// Plain argument at position Offset+1 with no option list.
    /// </summary>
    private TypedArgument<T> CreateGdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL<T>()
    {
      // Get the argument
      return new TypedArgument<T>(
          Arguments[Offset+1],
          TextResourceManager);
    }

    /// <summary>
    /// Numeric simulation value, typed as double.
    /// </summary>
    public TypedArgument<double> Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL
    {
      get
      {
        // Return existing argument or create new one
        return _Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL ?? (_Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL = CreateGdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL<double>());
      }
      set
      {
        // Copies the Value from the given argument instead of storing that argument, so the cached
        // instance stays the same.
        this._Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL.Value = value.Value;
      }
    }
    #endregion

    #region Gdc_42214_32_EinheitTemperatur property
    /// <summary>
    /// Same build pattern as the control entry, bound to position Offset+2.
    /// </summary>
    private Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur<T>()
    {
      // Create the EnumConstants
      var enumContainer = new Gdc_42214_32_EinheitTemperatur_FormatInfo<T>("gdc_42214_32_EinheitTemperatur", Environment, TextResourceManager);

      // Get the argument
      return new Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset+2],
          TextResourceManager,
          (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur
    {
      get
      {
        // Return existing argument or create new one
        return _Gdc_42214_32_EinheitTemperatur ?? (_Gdc_42214_32_EinheitTemperatur = CreateGdc_42214_32_EinheitTemperatur<int>());
      }
      // Both sides are cast to TypedArgument<int> to copy Value; the field must already hold an
      // argument.
      set
      {
        ((TypedArgument<int>)this._Gdc_42214_32_EinheitTemperatur).Value = ((TypedArgument<int>)value).Value;
      }
    }
    #endregion

    #region TemperatureSimulationValid property
    /// <summary>
    /// Builds the validity argument at position Offset+3 from the two-entry validity container.
    /// </summary>
    private TemperatureSimulationValid_FormatInfo_ItemTypedArgument<T> CreateTemperatureSimulationValid<T>()
    {
      // Create the EnumConstants
      var enumContainer = new TemperatureSimulationValid_FormatInfo<T>("TemperatureSimulationValid", Environment, TextResourceManager);

      // Get the argument
      return new TemperatureSimulationValid_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset+3],
          TextResourceManager,
          (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public TemperatureSimulationValid_FormatInfo_ItemTypedArgument<int> TemperatureSimulationValid
    {
      get
      {
        // Return existing argument or create new one
        return _TemperatureSimulationValid ?? (_TemperatureSimulationValid = CreateTemperatureSimulationValid<int>());
      }
      // Copies only Value into the existing argument, as with the other combo properties.
      set
      {
        ((TypedArgument<int>)this._TemperatureSimulationValid).Value = ((TypedArgument<int>)value).Value;
      }
    }
    #endregion

    #region SimulationReadOnlyFalse property
    /// <summary>
    /// Builds the last argument of the block, at position Offset+4.
    /// </summary>
    private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
      // Create the EnumConstants
      var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);

      // Get the argument
      return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
          Arguments[Offset+4],
          TextResourceManager,
          (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
      get
      {
        // Return existing argument or create new one
        return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
      }
      // Needs the field to have been filled by a prior get, as the setter copies into it.
      set
      {
        ((TypedArgument<int>)this._SimulationReadOnlyFalse).Value = ((TypedArgument<int>)value).Value;
      }
    }
    #endregion

    #region ContractBase Members
    /// <summary>
    /// Matches the five positions, Offset through Offset+4, used by the properties above.
    /// </summary>
    public int StructureLength { get { return 5; } }

    public IEnumerable<IArgument> ClassArguments 
    { 
      get
      {
      // Reading through the properties, not the fields, so every argument is created if still
      // null; the yield order matches the argument positions.
      yield return Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL;
      yield return Gdc_01910_28_SEO_PT_SIM_TEMPERATURE_VAL;
      yield return Gdc_42214_32_EinheitTemperatur;
      yield return TemperatureSimulationValid;
      yield return SimulationReadOnlyFalse;
      } 
    }

    public IEnumerable<TextResources.ITextResource> TextResources
    { 
      get
      {
        // Yields an empty sequence.
        yield break;
      } 
    }
    #endregion

  }
} /*end of generated code*/
