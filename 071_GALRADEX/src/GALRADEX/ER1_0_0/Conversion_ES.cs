/*
 * Groups six consecutive entries of a shared argument array, beginning at Offset, into typed
 * wrappers for an ullage volume, an ullage status code, a table unit, a maximum, a minimum and a
 * string identifier. Each wrapper is built on the first read of its property and cached in the
 * matching public field. Setters write only the Value through that cached wrapper. ClassArguments
 * returns the six wrappers in slot order, and StructureLength reports the same count. The status
 * and unit slots are built by the same enumeration pattern as Conversion_ES, differing only in the
 * status container and its argument.
 */
namespace GALRADEX.ER1_0_0
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using TextResources;
    public class Conversion_ES: ContractBase
    {
      /// <summary>
      /// Public caches for the lazily built wrappers. Each stays null until its getter runs, unless
      /// assigned directly from outside.
      /// </summary>
      public HMI.Core.TypedArgument<double> _MnuEp_Volume_1840;
      public GALRADEX.ER1_0_0.Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<int> _Par_42044_ConversionStatus;
      public GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
      public HMI.Core.TypedArgument<double> _Par_31010_ConversionMax;
      public HMI.Core.TypedArgument<double> _Par_31008_ConversionMin;
      public HMI.Core.TypedArgument<string> _Measurement_UniqueId_Conversion;

      /// <summary>
      /// Start index of this structure in Arguments. For example, with Offset 12 the six slots are
      /// indices 12 to 17.
      /// </summary>
      public int Offset { get; }

      /// <summary>
      /// Only the offset is stored here and no slot is read. An array shorter than Offset + 6 fails
      /// only when the affected property is first read.
      /// </summary>
      public Conversion_ES(IArgument[] arguments, IEnvironment environment,ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
      {
        Offset = offset;
      }

      private HMI.Core.TypedArgument<T> CreateMnuEp_Volume_1840<T>()
      {
        // Slot Offset is wrapped as is, without conversion delegates; the slots at Offset + 3, + 4
        // and + 5 follow the same pattern.
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<double> MnuEp_Volume_1840
      {
        get
        {
          // Creates the wrapper on first access and caches it, so every later read returns the
          // same instance.
          return _MnuEp_Volume_1840 ?? (_MnuEp_Volume_1840 = CreateMnuEp_Volume_1840<double>());
        }
        set
        {
          // Copies only the Value into the cached wrapper rather than replacing it, so the wrapper
          // stays bound to Arguments[Offset]. If the getter has never run, the field is null and
          // this throws a NullReferenceException.
          _MnuEp_Volume_1840.Value = value.Value;
        }
      }

      private GALRADEX.ER1_0_0.Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42044_ConversionStatus<T>()
      {
        // A new enumeration container is built from "par_42044" on each call. Its All list serves
        // both as the lookup table and as the item set handed to the wrapper.
        var enumContainer = new GALRADEX.ER1_0_0.Par_42044_ConversionStatus_FormatInfo<T>("par_42044", Environment, TextResourceManager);
        // Raw-to-item conversion returns the first item in All whose Value matches under
        // EnumFieldConverter<T>.Equality, or null when none matches. Item-to-raw conversion passes
        // the item's Value through EnumFieldConverter<T>.ConvertFrom<int>.
        var argument =  new Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_42044_ConversionStatus_FormatInfo_Item<T>>(delegate(IArgument a, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }), new TypedArgumentConversion<Par_42044_ConversionStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        return argument;
      }
      public GALRADEX.ER1_0_0.Par_42044_ConversionStatus_FormatInfo_ItemTypedArgument<int> Par_42044_ConversionStatus
      {
        get
        {
          // Instantiated with int, so the raw value at Offset + 1 is handled as an integer code.
          return _Par_42044_ConversionStatus ?? (_Par_42044_ConversionStatus = CreatePar_42044_ConversionStatus<int>());
        }
        set
        {
          // Assigns through the cached wrapper, with the same requirement that the getter has
          // already run.
          _Par_42044_ConversionStatus.Value = value.Value;
        }
      }

      private GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
      {
        // Builds the "unitPar_50602_Clone_0" container with the same two conversions as the status
        // slot, bound to Arguments[Offset + 2].
        var enumContainer = new GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602_Clone_0", Environment, TextResourceManager);
        var argument =  new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new TypedArgumentConversion<T, GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>(delegate(IArgument a, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }), new TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        return argument;
      }
      public GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
      {
        get
        {
          return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>());
        }
        set
        {
          _UnitPar_50602_ConversionTableUnit.Value = value.Value;
        }
      }

      private HMI.Core.TypedArgument<T> CreatePar_31010_ConversionMax<T>()
      {
        // Maximum sits at Offset + 3, and the minimum follows at Offset + 4.
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<double> Par_31010_ConversionMax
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

      private HMI.Core.TypedArgument<T> CreatePar_31008_ConversionMin<T>()
      {
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<double> Par_31008_ConversionMin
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

      private HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_Conversion<T>()
      {
        // The final slot, Offset + 5, is read as a string.
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<string> Measurement_UniqueId_Conversion
      {
        get
        {
          return _Measurement_UniqueId_Conversion ?? (_Measurement_UniqueId_Conversion = CreateMeasurement_UniqueId_Conversion<string>());
        }
        set
        {
          _Measurement_UniqueId_Conversion.Value = value.Value;
        }
      }

      /// <summary>
      /// Fixed at 6, matching both the slots read from Arguments and the items ClassArguments
      /// yields.
      /// </summary>
      public int StructureLength { get { return 6; } }

      /// <summary>
      /// Yields through the property getters, so enumerating creates and caches any wrapper not yet
      /// built.
      /// </summary>
      public IEnumerable<IArgument> ClassArguments
      {
        get
        {
          yield return MnuEp_Volume_1840;
          yield return Par_42044_ConversionStatus;
          yield return UnitPar_50602_ConversionTableUnit;
          yield return Par_31010_ConversionMax;
          yield return Par_31008_ConversionMin;
          yield return Measurement_UniqueId_Conversion;
        }
      }

      public IEnumerable<ITextResource> TextResources
      {
        get
        {
          // Yields nothing, so this structure contributes no text resources.
          yield break;
        }
      }

    }
}
