/*
 * Maps eleven string-valued report provider ids onto consecutive slots of the argument array
 * passed to the contract. Offset is the index of the first slot, and each Create method wraps
 * Arguments[Offset + k] in a TypedArgument, with k running from 0 to 10 in declaration order. Each
 * property builds its wrapper lazily on first read and caches it in a public backing field. Its
 * setter copies only the Value into the cached wrapper. StructureLength reports the same count of
 * eleven, ClassArguments yields the wrappers in slot order, and TextResources is empty.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Interfases for providers used in reports
  /// </summary>
  public partial class Report_Content_Providers_ES
  {
    /// <summary>
    /// Public backing fields, one per slot; null means the wrapper is not yet built, and the
    /// property getter fills the field on first read.
    /// </summary>
    public TypedArgument<string> _HeaderProviderId = null;
    public TypedArgument<string> _NE107ProviderId = null;
    public TypedArgument<string> _CurrentOutputProviderId = null;
    public TypedArgument<string> _ZeroCalibrationProviderId = null;
    public TypedArgument<string> _CableResistanceCalibrationProviderId = null;
    public TypedArgument<string> _ElectrodeFactorCalibrationProviderId = null;
    public TypedArgument<string> _CoilTemperatureCalibrationProviderId = null;
    public TypedArgument<string> _CoilRatioCalibrationProviderId = null;
    public TypedArgument<string> _EventLogProviderId = null;
    public TypedArgument<string> _ChangeLogProviderId = null;
    public TypedArgument<string> _MeasurementValuesProviderId = null;
  }

  public partial class Report_Content_Providers_ES : ContractBase
  {
    public int Offset { get; }

    /// <summary>
    /// The constructor only stores Offset and the arguments, so nothing is read from the array
    /// until a property is first accessed. An array too short for Offset + 10 fails with
    /// IndexOutOfRangeException only when the getter for the missing slot runs.
    /// </summary>
    public Report_Content_Providers_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    /// <summary>
    /// This is generic in T, but the shown code calls it only with string. It reads slot Offset +
    /// 0, so with an offset of 5 the header id comes from Arguments[5].
    /// </summary>
    TypedArgument<T> CreateHeaderProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
    }
    public TypedArgument<string> HeaderProviderId
    {
      get
      {
        return _HeaderProviderId ?? (_HeaderProviderId = CreateHeaderProviderId<string>());
      }
      // Writes the incoming argument's Value into the cached wrapper instead of replacing the
      // wrapper, so the backing field keeps the object bound to its slot at creation.
      set
      {
        _HeaderProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateNE107ProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }
    public TypedArgument<string> NE107ProviderId
    {
      get
      {
        return _NE107ProviderId ?? (_NE107ProviderId = CreateNE107ProviderId<string>());
      }
      set
      {
        _NE107ProviderId.Value = value.Value;
      }
    }
    /// <summary>
    /// Third slot, Offset + 2; the Create methods differ only in this added index.
    /// </summary>
    TypedArgument<T> CreateCurrentOutputProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
    }
    public TypedArgument<string> CurrentOutputProviderId
    {
      get
      {
        return _CurrentOutputProviderId ?? (_CurrentOutputProviderId = CreateCurrentOutputProviderId<string>());
      }
      set
      {
        _CurrentOutputProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateZeroCalibrationProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
    }
    public TypedArgument<string> ZeroCalibrationProviderId
    {
      get
      {
        return _ZeroCalibrationProviderId ?? (_ZeroCalibrationProviderId = CreateZeroCalibrationProviderId<string>());
      }
      set
      {
        _ZeroCalibrationProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateCableResistanceCalibrationProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
    }
    public TypedArgument<string> CableResistanceCalibrationProviderId
    {
      get
      {
        return _CableResistanceCalibrationProviderId ?? (_CableResistanceCalibrationProviderId = CreateCableResistanceCalibrationProviderId<string>());
      }
      set
      {
        _CableResistanceCalibrationProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateElectrodeFactorCalibrationProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
    }
    public TypedArgument<string> ElectrodeFactorCalibrationProviderId
    {
      get
      {
        return _ElectrodeFactorCalibrationProviderId ?? (_ElectrodeFactorCalibrationProviderId = CreateElectrodeFactorCalibrationProviderId<string>());
      }
      set
      {
        _ElectrodeFactorCalibrationProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateCoilTemperatureCalibrationProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
    }
    public TypedArgument<string> CoilTemperatureCalibrationProviderId
    {
      get
      {
        return _CoilTemperatureCalibrationProviderId ?? (_CoilTemperatureCalibrationProviderId = CreateCoilTemperatureCalibrationProviderId<string>());
      }
      set
      {
        _CoilTemperatureCalibrationProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateCoilRatioCalibrationProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
    }
    public TypedArgument<string> CoilRatioCalibrationProviderId
    {
      get
      {
        return _CoilRatioCalibrationProviderId ?? (_CoilRatioCalibrationProviderId = CreateCoilRatioCalibrationProviderId<string>());
      }
      set
      {
        _CoilRatioCalibrationProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateEventLogProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
    }
    public TypedArgument<string> EventLogProviderId
    {
      get
      {
        return _EventLogProviderId ?? (_EventLogProviderId = CreateEventLogProviderId<string>());
      }
      set
      {
        _EventLogProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateChangeLogProviderId<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
    }
    public TypedArgument<string> ChangeLogProviderId
    {
      get
      {
        return _ChangeLogProviderId ?? (_ChangeLogProviderId = CreateChangeLogProviderId<string>());
      }
      set
      {
        _ChangeLogProviderId.Value = value.Value;
      }
    }
    TypedArgument<T> CreateMeasurementValuesProviderId<T>()
    {
      // Last slot, Offset + 10: with an offset of 5 the measurement values id comes from
      // Arguments[15], so this contract spans Arguments[5] through Arguments[15].
      return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
    }
    public TypedArgument<string> MeasurementValuesProviderId
    {
      get
      {
        return _MeasurementValuesProviderId ?? (_MeasurementValuesProviderId = CreateMeasurementValuesProviderId<string>());
      }
      set
      {
        _MeasurementValuesProviderId.Value = value.Value;
      }
    }
  }

  public partial class Report_Content_Providers_ES
  {
    /// <summary>
    /// Matches the eleven slots the Create methods read, Offset through Offset + 10.
    /// </summary>
    public int StructureLength
    {
      get
      {
        return 11;
      }
    }
    /// <summary>
    /// Yields in slot order, with each read going through its getter, so one full enumeration
    /// builds every wrapper not yet created and touches all eleven slots.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return HeaderProviderId;
        yield return NE107ProviderId;
        yield return CurrentOutputProviderId;
        yield return ZeroCalibrationProviderId;
        yield return CableResistanceCalibrationProviderId;
        yield return ElectrodeFactorCalibrationProviderId;
        yield return CoilTemperatureCalibrationProviderId;
        yield return CoilRatioCalibrationProviderId;
        yield return EventLogProviderId;
        yield return ChangeLogProviderId;
        yield return MeasurementValuesProviderId;
      }
    }

    /// <summary>
    /// Yields nothing; this contract contributes no text resources.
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
