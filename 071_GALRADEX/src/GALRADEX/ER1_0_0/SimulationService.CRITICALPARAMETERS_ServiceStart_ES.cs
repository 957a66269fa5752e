/*
 * Gathers six enumerated parameter arguments of a contract into typed, combo-capable wrappers over
 * a slice of the shared argument array. On first access, a private factory builds each wrapper: it
 * creates the parameter's enum container and binds it to the argument at Offset plus a fixed
 * position, from 0 for par_50605 to 5 for unitPar_36108. The factory supplies two conversions: one
 * finds the container entry whose int Value matches a raw value, and the other turns an entry back
 * into a raw value. ClassArguments lists the six wrappers in that position order, and
 * StructureLength reports the same count of six.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System;
using System.Linq;
using System.Collections.Generic;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  
  public class SimulationService_CRITICALPARAMETERS_ServiceStart_ES : ContractBase
  {
    
    public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
    
    public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable;
    
    public Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> _Par_52014_HART_LoopCurrentMode;
    
    public Par_65510_MenuVisible_FormatInfo_ItemTypedArgument<int> _Par_65510_MenuVisible;
    
    public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
    
    public UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_36108_Simulation_DisplayUnit;
    
    /// <summary>
    /// Index of this structure's first entry in Arguments. With an offset of 10, the six parameters
    /// read Arguments[10] through Arguments[15], so the array needs at least Offset + 6 entries.
    /// </summary>
    public int Offset { get; }
    
    public  SimulationService_CRITICALPARAMETERS_ServiceStart_ES(
      IArgument[] arguments, 
      IEnvironment environment, 
      ITextResourceManager textResourceManager, 
      int offset) : 
        base(arguments, environment, textResourceManager)
    {
      Offset = offset;    
    }
    
    private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
    {
      Par_50605_ConversionTableType_FormatInfo<T> enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
      // The first lambda scans the container's entries and returns the first whose Value equals v
      // under EnumFieldConverter's int comparison, or null when none matches. The second converts
      // an entry's int Value back to T. Both close over the same enumContainer, whose entries are
      // cached, so a matched entry is the same object as the one in the list passed last.
      return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Par_50605_ConversionTableType_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
    {
      // Created with T fixed to int and kept in the public field, so later reads share one wrapper
      // and one enum container.
      get { return _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<int>()); }
      // Copies only the incoming wrapper's Value into the existing instance instead of replacing
      // it, so wrappers handed out earlier see the new value.
      set { _Par_50605_ConversionTableType.Value = value.Value; }
    }
    
    private Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable<T>()
    {
      Par_50651_ConversionTableEnable_FormatInfo<T> enumContainer = new Par_50651_ConversionTableEnable_FormatInfo<T>("par_50651", Environment, TextResourceManager);
      // Same pattern as the factory above, bound to the next argument slot, Offset + 1.
      return new Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Par_50651_ConversionTableEnable_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable
    {
      get { return _Par_50651_ConversionTableEnable ?? (_Par_50651_ConversionTableEnable = CreatePar_50651_ConversionTableEnable<int>()); }
      set { _Par_50651_ConversionTableEnable.Value = value.Value; }
    }
    
    private Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T> CreatePar_52014_HART_LoopCurrentMode<T>()
    {
      Par_52014_HART_LoopCurrentMode_FormatInfo<T> enumContainer = new Par_52014_HART_LoopCurrentMode_FormatInfo<T>("par_52014", Environment, TextResourceManager);
      // Position Offset + 2. The order of these positions must match the layout of the argument
      // array and the order in ClassArguments.
      return new Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> Par_52014_HART_LoopCurrentMode
    {
      get { return _Par_52014_HART_LoopCurrentMode ?? (_Par_52014_HART_LoopCurrentMode = CreatePar_52014_HART_LoopCurrentMode<int>()); }
      set { _Par_52014_HART_LoopCurrentMode.Value = value.Value; }
    }
    
    private Par_65510_MenuVisible_FormatInfo_ItemTypedArgument<T> CreatePar_65510_MenuVisible<T>()
    {
      Par_65510_MenuVisible_FormatInfo<T> enumContainer = new Par_65510_MenuVisible_FormatInfo<T>("par_65510", Environment, TextResourceManager);
      // Position Offset + 3, using the OFF/ON container, whose entries are matched by their Value
      // field.
      return new Par_65510_MenuVisible_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, Par_65510_MenuVisible_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    Par_65510_MenuVisible_FormatInfo_ItemTypedArgument<int> Par_65510_MenuVisible
    {
      get { return _Par_65510_MenuVisible ?? (_Par_65510_MenuVisible = CreatePar_65510_MenuVisible<int>()); }
      set { _Par_65510_MenuVisible.Value = value.Value; }
    }
    
    private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
    {
      UnitPar_50604_TemperatureUnit_FormatInfo<T> enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager);
      return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, UnitPar_50604_TemperatureUnit_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
    {
      get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>()); }
      set { _UnitPar_50604_TemperatureUnit.Value = value.Value; }
    }
    
    private UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_36108_Simulation_DisplayUnit<T>()
    {
      UnitPar_36108_Simulation_DisplayUnit_FormatInfo<T> enumContainer = new UnitPar_36108_Simulation_DisplayUnit_FormatInfo<T>("unitPar_36108", Environment, TextResourceManager);
      // Position Offset + 5, the last of the six slots counted by StructureLength.
      return new UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (IArgument a, UnitPar_36108_Simulation_DisplayUnit_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
    }
    public
    UnitPar_36108_Simulation_DisplayUnit_FormatInfo_ItemTypedArgument<int> UnitPar_36108_Simulation_DisplayUnit
    {
      get { return _UnitPar_36108_Simulation_DisplayUnit ?? (_UnitPar_36108_Simulation_DisplayUnit = CreateUnitPar_36108_Simulation_DisplayUnit<int>()); }
      set { _UnitPar_36108_Simulation_DisplayUnit.Value = value.Value; }
    }
    /// <summary>
    /// Fixed at six, matching the positions Offset through Offset + 5 used by the factories and the
    /// six items in ClassArguments. Adding or removing a parameter requires changing this value
    /// too.
    /// </summary>
    public int StructureLength { get { return 6; } }
    
    public
    IEnumerable<IArgument> ClassArguments
    {
      get
      {
        // Reading each property here creates any wrapper not yet built, so enumerating the whole
        // list builds all six.
        yield return Par_50605_ConversionTableType;
        yield return Par_50651_ConversionTableEnable;
        yield return Par_52014_HART_LoopCurrentMode;
        yield return Par_65510_MenuVisible;
        yield return UnitPar_50604_TemperatureUnit;
        yield return UnitPar_36108_Simulation_DisplayUnit;
      }
    }
    
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
        // This structure contributes no text resources of its own, so the sequence is always
        // empty.
        yield break;        
      }
    }
  }
}
