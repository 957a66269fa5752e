/*
 * Exposes five consecutive entries of the inherited Arguments, starting at Offset, as typed
 * wrappers: three integer selections backed by containers of named items, and two double values.
 * Each wrapper is built on the first read of its property and cached in the matching public field,
 * so later reads return the same instance. StructureLength and ClassArguments describe the same
 * five slots in index order, Offset+0 through Offset+4. The constructor only stores Offset, and no
 * argument is touched until a property is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
  public class ConversionConfiguration_ES : ContractBase
  {
    /// <summary>
    /// Index of the first of the five slots in Arguments. With Offset 10 the properties read
    /// entries 10 to 14, so Arguments needs at least Offset+5 entries before the last property is
    /// first read.
    /// </summary>
    public int Offset { get; }
    public ConversionConfiguration_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      this.Offset = offset;
    }

    public Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<int> _Par_42044_ConversionStatus;
    /// <summary>
    /// Builds the container of items for the key and wraps slot Offset+0. The first lambda maps a
    /// raw value to the first item whose Value matches by EnumFieldConverter&lt;T&gt;.Equality, and
    /// gives null when none matches. The second lambda turns a chosen item back into a raw value.
    /// </summary>
    Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42044_ConversionStatus<T>()
    {
      var enumContainer = new Par_42044_ConversionStatus_FormatInfo<T>("par_42044", Environment, TextResourceManager);
      return new Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<int> Par_42044_ConversionStatus
    {
      get
      {
        // The wrapper is created once, and on every later read the ?? returns the cached instance.
        return _Par_42044_ConversionStatus ?? (_Par_42044_ConversionStatus = CreatePar_42044_ConversionStatus<int>());
      }

      // Copies only the value into the existing wrapper instead of replacing it, so references the
      // getter already handed out see the change.
      set
      {
        ((TypedArgument<int>)_Par_42044_ConversionStatus).Value = ((TypedArgument<int>)value).Value;
      }
    }

    public Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<int> _Par_42045_ConversionUllageStatus;
    /// <summary>
    /// Same lookup pattern as the status selection above, bound to slot Offset+1.
    /// </summary>
    Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42045_ConversionUllageStatus<T>()
    {
      var enumContainer = new Par_42045_ConversionUllageStatus_FormatInfo<T>("par_42045", Environment, TextResourceManager);
      return new Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<int> Par_42045_ConversionUllageStatus
    {
      get
      {
        return _Par_42045_ConversionUllageStatus ?? (_Par_42045_ConversionUllageStatus = CreatePar_42045_ConversionUllageStatus<int>());
      }

      set
      {
        ((TypedArgument<int>)_Par_42045_ConversionUllageStatus).Value = ((TypedArgument<int>)value).Value;
      }
    }

    public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
    /// <summary>
    /// Same lookup pattern, bound to slot Offset+2, with its own container key.
    /// </summary>
    UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
    {
      var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602_Clone_0", Environment, TextResourceManager);
      return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
    }

    public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
    {
      get
      {
        return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>());
      }

      set
      {
        ((TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((TypedArgument<int>)value).Value;
      }
    }

    public TypedArgument<double> _Par_31010_ConversionMax;
    /// <summary>
    /// Plain typed wrapper with no item lookup, bound to slot Offset+3.
    /// </summary>
    TypedArgument<T> CreatePar_31010_ConversionMax<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
    }

    public TypedArgument<double> Par_31010_ConversionMax
    {
      get
      {
        return _Par_31010_ConversionMax ?? (_Par_31010_ConversionMax = CreatePar_31010_ConversionMax<double>());
      }

      set
      {
        _Par_31010_ConversionMax.Value = value.Value;
      }
    }

    public TypedArgument<double> _Par_31008_ConversionMin;
    /// <summary>
    /// Bound to slot Offset+4, the last of the five.
    /// </summary>
    TypedArgument<T> CreatePar_31008_ConversionMin<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
    }

    public TypedArgument<double> Par_31008_ConversionMin
    {
      get
      {
        return _Par_31008_ConversionMin ?? (_Par_31008_ConversionMin = CreatePar_31008_ConversionMin<double>());
      }

      set
      {
        _Par_31008_ConversionMin.Value = value.Value;
      }
    }

    /// <summary>
    /// Must equal both the number of slots read from Arguments and the count yielded by
    /// ClassArguments, so adding a slot means raising it.
    /// </summary>
    public int StructureLength
    {
      get
      {
        return 5;
      }
    }

    /// <summary>
    /// Yields in slot order. Reading it builds any wrapper that does not exist yet.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return Par_42044_ConversionStatus;
        yield return Par_42045_ConversionUllageStatus;
        yield return UnitPar_50602_ConversionTableUnit;
        yield return Par_31010_ConversionMax;
        yield return Par_31008_ConversionMin;
      }
    }

    /// <summary>
    /// Yields nothing, so this structure adds no text resources of its own.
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
