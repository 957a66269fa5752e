/*
 * Exposes thirteen consecutive entries of a shared argument array as typed properties, starting at
 * index Offset. Each property builds its wrapper on the first get through a private Create method
 * and caches it in a public backing field. Most wrappers also hold an item list from a FormatInfo
 * container and two lambdas that map between the raw int value and a list item. Setters copy only
 * the Value into the cached wrapper rather than replacing it. ClassArguments returns the wrappers
 * in slot order, and StructureLength reports the slot count.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;using System;
using System.Collections.Generic;
using System.Linq;using TextResources;
using IEnvironment = HMI.Core.IEnvironment;

namespace GALRADEX.ER1_0_0{public class MeasurementValuesService_CRITICALPARAMETERS_ServiceStart_ES:  HMI.Core.ContractGeneration.ContractBase{
    /// <summary>
    /// Index of this block's first entry in Arguments. The Create methods read Arguments[Offset]
    /// through Arguments[Offset + 12]. For example, with Offset 20 they read indices 20 to 32.
    /// Arguments therefore needs at least Offset + 13 entries, or a getter for a late slot throws
    /// IndexOutOfRangeException the first time it runs.
    /// </summary>
    public int Offset { get; }
    /// <summary>
    /// Only stores the offset and hands the shared state to the base class. No wrapper is built
    /// here, so Arguments is not touched until some getter or ClassArguments runs.
    /// </summary>
    public MeasurementValuesService_CRITICALPARAMETERS_ServiceStart_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments,  environment,  textResourceManager) 
    {
     Offset = offset;
     }private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
   { var enumContainer_0 = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
     // Slot 0. The first lambda turns a raw value into the first item in the "par_50605" container
     // whose Value compares equal through EnumFieldConverter. FirstOrDefault gives the default
     // (null for a class item) when no item matches, such as a raw value that is not in the list.
     // The second lambda converts the chosen item's Value back to T. The same All list is passed
     // as the set of choices.
     return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 0], 
                                  TextResourceManager,
                                  (argument_0, value_0) => enumContainer_0.All.FirstOrDefault(e_0 => EnumFieldConverter<T>.Equality<int>(value_0, e_0.Value)),
                                  (argument_0, item_0) => EnumFieldConverter<T>.ConvertFrom<int>(item_0.Value),
                                  enumContainer_0.All);
  }
    /// <summary>
    /// Stays null until the property getter first runs. After that it holds the one cached wrapper
    /// for slot 0.
    /// </summary>
    public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
    public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
    {
        // ??= creates the wrapper once. Every later get returns that same instance, together with
        // its container and lambdas.
        get { return _Par_50605_ConversionTableType ??= CreatePar_50605_ConversionTableType<int>(); }
        // Casts both wrappers to their TypedArgument<int> base and copies only Value. The cached
        // wrapper, with its item list and lambdas, is kept, and the incoming wrapper object is not
        // stored.
        set { ((HMI.Core.TypedArgument<int>)_Par_50605_ConversionTableType).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 1 is a plain typed argument with no item list or converters. The property below uses T
    /// = double.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_31012_TotaliserMin<T>()
   { return new HMI.Core.TypedArgument<T> (Arguments[Offset + 1], 
                                  TextResourceManager);
  }
    /// <summary>
    /// Null until the first get of Par_31012_TotaliserMin.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Par_31012_TotaliserMin;
    public HMI.Core.TypedArgument<double> Par_31012_TotaliserMin
    {
        get { return _Par_31012_TotaliserMin ??= CreatePar_31012_TotaliserMin<double>(); }
        // Needs no cast, because both sides are already TypedArgument<double>. Only Value moves
        // across.
        set { _Par_31012_TotaliserMin.Value = value.Value; }
    }
    /// <summary>
    /// Slot 2 follows the same plain pattern as slot 1 and is also read as double.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_31014_TotaliserMax<T>()
   { return new HMI.Core.TypedArgument<T> (Arguments[Offset + 2], 
                                  TextResourceManager);
  }
    public HMI.Core.TypedArgument<double> _Par_31014_TotaliserMax;
    public HMI.Core.TypedArgument<double> Par_31014_TotaliserMax
    {
        // Caches the slot-2 wrapper on first access.
        get { return _Par_31014_TotaliserMax ??= CreatePar_31014_TotaliserMax<double>(); }
        set { _Par_31014_TotaliserMax.Value = value.Value; }
    }
    /// <summary>
    /// Slot 3 is an item-list argument keyed "par_32705". It is built in the same way as slot 0.
    /// </summary>
    private Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<T> CreatePar_32705_WriteLockStatus<T>()
   { var enumContainer_1 = new Par_32705_WriteLockStatus_FormatInfo<T>("par_32705", Environment, TextResourceManager);
     // Raw values with no matching item resolve to the default through FirstOrDefault, as in slot
     // 0.
     return new Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 3], 
                                  TextResourceManager,
                                  (argument_1, value_1) => enumContainer_1.All.FirstOrDefault(e_1 => EnumFieldConverter<T>.Equality<int>(value_1, e_1.Value)),
                                  (argument_1, item_1) => EnumFieldConverter<T>.ConvertFrom<int>(item_1.Value),
                                  enumContainer_1.All);
  }
    public Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<int> _Par_32705_WriteLockStatus;
    public Par_32705_WriteLockStatus_FormatInfo_ItemTypedArgument<int> Par_32705_WriteLockStatus
    {
        get { return _Par_32705_WriteLockStatus ??= CreatePar_32705_WriteLockStatus<int>(); }
        // Copies Value through the TypedArgument<int> base and keeps the cached wrapper.
        set { ((HMI.Core.TypedArgument<int>)_Par_32705_WriteLockStatus).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 4 uses its own container key, "par_50605_Clone_0", and its own argument entry. Despite
    /// the shared number, it is separate from the slot-0 property, and writing one does not change
    /// the other.
    /// </summary>
    private Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType_Clone_0<T>()
   { var enumContainer_2 = new Par_50605_ConversionTableType_Clone_0_FormatInfo<T>("par_50605_Clone_0", Environment, TextResourceManager);
     // The argument entry is Arguments[Offset + 4]. For Offset 20, that is index 24.
     return new Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 4], 
                                  TextResourceManager,
                                  (argument_2, value_2) => enumContainer_2.All.FirstOrDefault(e_2 => EnumFieldConverter<T>.Equality<int>(value_2, e_2.Value)),
                                  (argument_2, item_2) => EnumFieldConverter<T>.ConvertFrom<int>(item_2.Value),
                                  enumContainer_2.All);
  }
    public Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType_Clone_0;
    public Par_50605_ConversionTableType_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType_Clone_0
    {
        get { return _Par_50605_ConversionTableType_Clone_0 ??= CreatePar_50605_ConversionTableType_Clone_0<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_Par_50605_ConversionTableType_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 5 is an item list keyed "par_50651_Clone_0".
    /// </summary>
    private Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable_Clone_0<T>()
   { var enumContainer_3 = new Par_50651_ConversionTableEnable_Clone_0_FormatInfo<T>("par_50651_Clone_0", Environment, TextResourceManager);
     // Reads Arguments[Offset + 5]. Equality and conversion use int as the raw type, while T is
     // the type the property exposes.
     return new Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 5], 
                                  TextResourceManager,
                                  (argument_3, value_3) => enumContainer_3.All.FirstOrDefault(e_3 => EnumFieldConverter<T>.Equality<int>(value_3, e_3.Value)),
                                  (argument_3, item_3) => EnumFieldConverter<T>.ConvertFrom<int>(item_3.Value),
                                  enumContainer_3.All);
  }
    public Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable_Clone_0;
    public Par_50651_ConversionTableEnable_Clone_0_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable_Clone_0
    {
        get { return _Par_50651_ConversionTableEnable_Clone_0 ??= CreatePar_50651_ConversionTableEnable_Clone_0<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_Par_50651_ConversionTableEnable_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 6 is a unit item list keyed "unitPar_CURRENT_UNIT_MILLIAMPS". It has the same structure
    /// as the other item-list slots.
    /// </summary>
    private UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<T> CreateUnitPar_CURRENT_UNIT_MILLIAMPS<T>()
   { var enumContainer_4 = new UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo<T>("unitPar_CURRENT_UNIT_MILLIAMPS", Environment, TextResourceManager);
     // Reads Arguments[Offset + 6].
     return new UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 6], 
                                  TextResourceManager,
                                  (argument_4, value_4) => enumContainer_4.All.FirstOrDefault(e_4 => EnumFieldConverter<T>.Equality<int>(value_4, e_4.Value)),
                                  (argument_4, item_4) => EnumFieldConverter<T>.ConvertFrom<int>(item_4.Value),
                                  enumContainer_4.All);
  }
    public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<int> _UnitPar_CURRENT_UNIT_MILLIAMPS;
    public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<int> UnitPar_CURRENT_UNIT_MILLIAMPS
    {
        get { return _UnitPar_CURRENT_UNIT_MILLIAMPS ??= CreateUnitPar_CURRENT_UNIT_MILLIAMPS<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_CURRENT_UNIT_MILLIAMPS).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 7 is a unit item list keyed "unitPar_DV_UNIT_PERCENT".
    /// </summary>
    private UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<T> CreateUnitPar_DV_UNIT_PERCENT<T>()
   { var enumContainer_5 = new UnitPar_DV_UNIT_PERCENT_FormatInfo<T>("unitPar_DV_UNIT_PERCENT", Environment, TextResourceManager);
     // Reads Arguments[Offset + 7].
     return new UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 7], 
                                  TextResourceManager,
                                  (argument_5, value_5) => enumContainer_5.All.FirstOrDefault(e_5 => EnumFieldConverter<T>.Equality<int>(value_5, e_5.Value)),
                                  (argument_5, item_5) => EnumFieldConverter<T>.ConvertFrom<int>(item_5.Value),
                                  enumContainer_5.All);
  }
    public UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<int> _UnitPar_DV_UNIT_PERCENT;
    public UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<int> UnitPar_DV_UNIT_PERCENT
    {
        get { return _UnitPar_DV_UNIT_PERCENT ??= CreateUnitPar_DV_UNIT_PERCENT<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_DV_UNIT_PERCENT).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 8 is a unit item list keyed "unitPar_50601".
    /// </summary>
    private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
   { var enumContainer_6 = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager);
     // Reads Arguments[Offset + 8].
     return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 8], 
                                  TextResourceManager,
                                  (argument_6, value_6) => enumContainer_6.All.FirstOrDefault(e_6 => EnumFieldConverter<T>.Equality<int>(value_6, e_6.Value)),
                                  (argument_6, item_6) => EnumFieldConverter<T>.ConvertFrom<int>(item_6.Value),
                                  enumContainer_6.All);
  }
    public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
    public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
    {
        get { return _UnitPar_50601_LengthUnit ??= CreateUnitPar_50601_LengthUnit<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 9 is a unit item list keyed "unitPar_50603".
    /// </summary>
    private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
   { var enumContainer_7 = new UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603", Environment, TextResourceManager);
     // Reads Arguments[Offset + 9].
     return new UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 9], 
                                  TextResourceManager,
                                  (argument_7, value_7) => enumContainer_7.All.FirstOrDefault(e_7 => EnumFieldConverter<T>.Equality<int>(value_7, e_7.Value)),
                                  (argument_7, item_7) => EnumFieldConverter<T>.ConvertFrom<int>(item_7.Value),
                                  enumContainer_7.All);
  }
    public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
    public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50603_TotaliserUnit
    {
        get { return _UnitPar_50603_TotaliserUnit ??= CreateUnitPar_50603_TotaliserUnit<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_50603_TotaliserUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 10 is a unit item list keyed "unitPar_50602".
    /// </summary>
    private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
   { var enumContainer_8 = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", Environment, TextResourceManager);
     // Reads Arguments[Offset + 10].
     return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 10], 
                                  TextResourceManager,
                                  (argument_8, value_8) => enumContainer_8.All.FirstOrDefault(e_8 => EnumFieldConverter<T>.Equality<int>(value_8, e_8.Value)),
                                  (argument_8, item_8) => EnumFieldConverter<T>.ConvertFrom<int>(item_8.Value),
                                  enumContainer_8.All);
  }
    public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
    public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
    {
        get { return _UnitPar_50602_ConversionTableUnit ??= CreateUnitPar_50602_ConversionTableUnit<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 11 is a unit item list keyed "unitPar_50604".
    /// </summary>
    private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
   { var enumContainer_9 = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager);
     // Reads Arguments[Offset + 11].
     return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 11], 
                                  TextResourceManager,
                                  (argument_9, value_9) => enumContainer_9.All.FirstOrDefault(e_9 => EnumFieldConverter<T>.Equality<int>(value_9, e_9.Value)),
                                  (argument_9, item_9) => EnumFieldConverter<T>.ConvertFrom<int>(item_9.Value),
                                  enumContainer_9.All);
  }
    public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
    public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
    {
        get { return _UnitPar_50604_TemperatureUnit ??= CreateUnitPar_50604_TemperatureUnit<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_UnitPar_50604_TemperatureUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    /// <summary>
    /// Slot 12 is the last slot. It is an item list keyed "par_50702".
    /// </summary>
    private Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50702_LocDisp_ConversionTableUnit<T>()
   { var enumContainer_10 = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo<T>("par_50702", Environment, TextResourceManager);
     // Offset + 12 is the highest index this class reads, and it matches StructureLength − 1.
     return new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset + 12], 
                                  TextResourceManager,
                                  (argument_10, value_10) => enumContainer_10.All.FirstOrDefault(e_10 => EnumFieldConverter<T>.Equality<int>(value_10, e_10.Value)),
                                  (argument_10, item_10) => EnumFieldConverter<T>.ConvertFrom<int>(item_10.Value),
                                  enumContainer_10.All);
  }
    public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _Par_50702_LocDisp_ConversionTableUnit;
    /// <summary>
    /// Like the other slots, the wrapper is built lazily on first get and then cached in the public
    /// field above.
    /// </summary>
    public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> Par_50702_LocDisp_ConversionTableUnit
    {
        get { return _Par_50702_LocDisp_ConversionTableUnit ??= CreatePar_50702_LocDisp_ConversionTableUnit<int>(); }
        set { ((HMI.Core.TypedArgument<int>)_Par_50702_LocDisp_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }

    /// <summary>
    /// Fixed at 13, the number of slots from Offset + 0 to Offset + 12. If a slot is added or
    /// removed, this value, the Create indices and the ClassArguments list must all change
    /// together.
    /// </summary>
    public int StructureLength { get { return  13; } }
    /// <summary>
    /// An iterator that goes through the public getters, so each wrapper is created when
    /// enumeration reaches it, not before. A full enumeration leaves all thirteen wrappers cached.
    /// Items come in slot order, and each pass returns the same cached instances.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments {
            get { 
            // Slot 0 comes first, so the position in this sequence equals the offset from Offset.
            yield return Par_50605_ConversionTableType;
            yield return Par_31012_TotaliserMin;
            yield return Par_31014_TotaliserMax;
            yield return Par_32705_WriteLockStatus;
            yield return Par_50605_ConversionTableType_Clone_0;
            yield return Par_50651_ConversionTableEnable_Clone_0;
            yield return UnitPar_CURRENT_UNIT_MILLIAMPS;
            yield return UnitPar_DV_UNIT_PERCENT;
            yield return UnitPar_50601_LengthUnit;
            yield return UnitPar_50603_TotaliserUnit;
            yield return UnitPar_50602_ConversionTableUnit;
            yield return UnitPar_50604_TemperatureUnit;
            // Slot 12 is last. Thirteen items in total match StructureLength.
            yield return Par_50702_LocDisp_ConversionTableUnit;

        } 
        }

    /// <summary>
    /// Holds no text resources of its own. Each get returns an empty sequence.
    /// </summary>
    public IEnumerable<ITextResource> TextResources {
            get { 
            return Enumerable.Empty<ITextResource>(); 
        } 
        }}
}
