namespace GALRADEX.ER1_0_0
{
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using TextResources;
    public class UllageConversion_ES: ContractBase
    {
      /// <summary>
      /// Caches for the wrappers. Each one stays null until its getter runs, unless it is assigned
      /// directly from outside.
      /// </summary>
      public HMI.Core.TypedArgument<double> _MnuEp_Ullage_Volume_1843;
      public GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<int> _Par_42045_ConversionUllageStatus;
      public GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
      public HMI.Core.TypedArgument<double> _Par_31010_ConversionMax;
      public HMI.Core.TypedArgument<double> _Par_31008_ConversionMin;
      public HMI.Core.TypedArgument<string> _Measurement_UniqueId_UllageConversion;

      /// <summary>
      /// Index of the first slot in Arguments. For example, with Offset 0 the wrappers cover
      /// indices 0 to 5.
      /// </summary>
      public int Offset { get; }

      /// <summary>
      /// The constructor only records the offset. Indices are checked against the array only when
      /// each property is first read, so a short array fails late.
      /// </summary>
      public UllageConversion_ES(IArgument[] arguments, IEnvironment environment,ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
      {
        Offset = offset;
      }

      private HMI.Core.TypedArgument<T> CreateMnuEp_Ullage_Volume_1843<T>()
      {
        // Slot Offset is wrapped directly, with no value conversion, as are the three slots at
        // Offset + 3, + 4 and + 5.
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<double> MnuEp_Ullage_Volume_1843
      {
        get
        {
          // The first access creates and stores the wrapper, and later reads get that same
          // instance.
          return _MnuEp_Ullage_Volume_1843 ?? (_MnuEp_Ullage_Volume_1843 = CreateMnuEp_Ullage_Volume_1843<double>());
        }
        set
        {
          // The cached wrapper is kept and only its Value is replaced, so it stays tied to
          // Arguments[Offset]. If the getter has not run yet, the field is null and this line
          // throws a NullReferenceException.
          _MnuEp_Ullage_Volume_1843.Value = value.Value;
        }
      }

      private GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42045_ConversionUllageStatus<T>()
      {
        // The status container is built from "par_42045", not the "par_42044" used in
        // Conversion_ES. Each call to this method builds a fresh container.
        var enumContainer = new GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo<T>("par_42045", Environment, TextResourceManager);
        // Reading maps the raw value to the first item in All that EnumFieldConverter<T>.Equality
        // considers equal, or to null if there is none. Writing converts the item's Value back
        // with EnumFieldConverter<T>.ConvertFrom<int>. The item list All is also handed to the
        // wrapper.
        var argument =  new Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_Item<T>>(delegate(IArgument a, T v) { return enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)); }), new TypedArgumentConversion<Par_42045_ConversionUllageStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        return argument;
      }
      public GALRADEX.ER1_0_0.Par_42045_ConversionUllageStatus_FormatInfo_ItemTypedArgument<int> Par_42045_ConversionUllageStatus
      {
        get
        {
          // The type argument int fixes the raw value at Offset + 1 as an integer code.
          return _Par_42045_ConversionUllageStatus ?? (_Par_42045_ConversionUllageStatus = CreatePar_42045_ConversionUllageStatus<int>());
        }
        set
        {
          // This works only once the getter has created the wrapper.
          _Par_42045_ConversionUllageStatus.Value = value.Value;
        }
      }

      private GALRADEX.ER1_0_0.UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
      {
        // The unit container and its conversions are identical to Conversion_ES; here they bind to
        // Arguments[Offset + 2].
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
        // Maximum at Offset + 3, then minimum at Offset + 4, which is the order ClassArguments
        // also yields.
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

      private HMI.Core.TypedArgument<T> CreateMeasurement_UniqueId_UllageConversion<T>()
      {
        // The identifier in the final slot, Offset + 5, is read as a string.
        var argument = new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        return argument;
      }
      public HMI.Core.TypedArgument<string> Measurement_UniqueId_UllageConversion
      {
        get
        {
          return _Measurement_UniqueId_UllageConversion ?? (_Measurement_UniqueId_UllageConversion = CreateMeasurement_UniqueId_UllageConversion<string>());
        }
        set
        {
          _Measurement_UniqueId_UllageConversion.Value = value.Value;
        }
      }

      /// <summary>
      /// Fixed at 6, equal to the slots read from Arguments and to the items ClassArguments yields.
      /// </summary>
      public int StructureLength { get { return 6; } }

      /// <summary>
      /// Enumerating goes through the getters, so it builds any missing wrapper, and any index
      /// overrun surfaces here.
      /// </summary>
      public IEnumerable<IArgument> ClassArguments
      {
        get
        {
          yield return MnuEp_Ullage_Volume_1843;
          yield return Par_42045_ConversionUllageStatus;
          yield return UnitPar_50602_ConversionTableUnit;
          yield return Par_31010_ConversionMax;
          yield return Par_31008_ConversionMin;
          yield return Measurement_UniqueId_UllageConversion;
        }
      }

      public IEnumerable<ITextResource> TextResources
      {
        get
        {
          // This structure adds no text resources.
          yield break;
        }
      }

    }
}
