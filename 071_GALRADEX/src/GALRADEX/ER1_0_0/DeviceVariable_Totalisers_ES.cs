/*
 * Gives typed, lazily created access to a run of entries in a shared argument array, starting at a
 * given offset. DeviceVariable_Totalisers_ES builds two child structures over that array on first
 * access: TotaliserGlobal_ES at the same offset and Totaliser1_ES four slots later.
 * TotaliserGlobal_ES wraps its four slots, Offset+0 to Offset+3, in typed arguments. The unit slot
 * is a combo whose members come from an enumeration container. ClassArguments walks the structures
 * in slot order and yields the wrapped arguments flat. Each wrapper is created on its first read
 * and then reused, so later reads return the same instance.
 */
using System;
using System.Linq;
using System.Collections;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using LogLibrary;



namespace GALRADEX.ER1_0_0
{
  ///<summary> Data structure </summary>
  public class DeviceVariable_Totalisers_ES : ContractBase
  {
    public int Offset
    {
      get;
      private set;
    }
    
    /// <summary>
    /// The offset is the index of this structure's first slot in the arguments array, which the
    /// parent and both children share.
    /// </summary>
    public DeviceVariable_Totalisers_ES (IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
			Offset = offset;
    }

    public TotaliserGlobal_ES _TotaliserGlobal;
    
    public TotaliserGlobal_ES TotaliserGlobal
    {
      // The first read creates the child at this structure's own offset and caches it; later reads
      // return that cached child.
      get { return _TotaliserGlobal ?? (_TotaliserGlobal = new TotaliserGlobal_ES (Arguments, Environment, TextResourceManager, Offset)); }
    }

    public Totaliser1_ES _Totaliser1;
    
    public Totaliser1_ES Totaliser1
    {
      // The child starts four slots in because TotaliserGlobal_ES occupies Offset+0 to Offset+3.
      // For example, an Offset of 10 puts Totaliser1 at slot 14.
      get { return _Totaliser1 ?? (_Totaliser1 = new Totaliser1_ES (Arguments, Environment, TextResourceManager, Offset+4)); }
    }
    
    /// <summary>
    /// This is a fixed constant and is not summed from the children's StructureLength values.
    /// </summary>
    public int StructureLength { get { return 11; } }

    #region Text resources

    public IEnumerable<ITextResource> TextResources
    {
      // This structure contributes no text resources, so the sequence is always empty.
      get { yield break; }
    }

    #endregion
    #region Class Arguments

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        // Reading the child properties here creates any child that has not been read before.
        // Because of that, enumerating ClassArguments is enough to build the whole tree.
        foreach (IArgument argument in TotaliserGlobal.ClassArguments)
          yield return argument;

        foreach (IArgument argument in Totaliser1.ClassArguments)
          yield return argument;
      }
    }

    #endregion
  }

  ///<summary> Data structure </summary>
  public class TotaliserGlobal_ES : ContractBase
  {
    public int Offset
    {
      get;
      private set;
    }
    
    /// <summary>
    /// The offset marks where this structure's four slots begin in the shared arguments array.
    /// </summary>
    public TotaliserGlobal_ES (IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
			Offset = offset;
    }

    public TypedArgument<double> _Par_36020_TotaliserGlobal_ValueToSet;
    
    #pragma warning disable 162, 429, 660, 661, 67

    private TypedArgument<T> CreatePar_36020_TotaliserGlobal_ValueToSet <T>()
    {
      // This reads slot Offset+0. Each Create method differs only in the slot it reads and the
      // type it wraps.
      return new TypedArgument<T> (Arguments[Offset+0], TextResourceManager);
    }
		
    public TypedArgument<double> Par_36020_TotaliserGlobal_ValueToSet
    {
      get { return _Par_36020_TotaliserGlobal_ValueToSet ?? (_Par_36020_TotaliserGlobal_ValueToSet = CreatePar_36020_TotaliserGlobal_ValueToSet <double>()); }
			// The setter copies value.Value into the wrapper the getter cached; it does not
			// replace that wrapper.
			set { _Par_36020_TotaliserGlobal_ValueToSet.Value = value.Value; }
    }
    #pragma warning restore 162, 429, 660, 661, 67
    
    public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
    
    #pragma warning disable 162, 429, 660, 661, 67

    private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit <T>()
    {
      // A new enumeration container is built on each call under a fixed name. Its All sequence
      // serves both as the lookup source and as the list of allowed values.
      UnitPar_50603_TotaliserUnit_FormatInfo <T> enumContainer = new UnitPar_50603_TotaliserUnit_FormatInfo <T>("unitPar_50603_Clone_0", Environment, TextResourceManager);
      // Reading maps a raw value to the first member whose Value equals it, and yields null when
      // none matches; writing converts a member's Value back to T. Neither lambda uses its
      // IArgument parameter.
      return new UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> (Arguments[Offset+1], TextResourceManager, (IArgument a, T v) => enumContainer.All.FirstOrDefault(e=>EnumFieldConverter<T>.Equality (v, e.Value)), (IArgument a, UnitPar_50603_TotaliserUnit_FormatInfo_Item<T> e) => EnumFieldConverter<T>.ConvertFrom (e.Value), enumContainer.All);
    }
		
    public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50603_TotaliserUnit
    {
      get { return _UnitPar_50603_TotaliserUnit ?? (_UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit <int>()); }
			set { _UnitPar_50603_TotaliserUnit.Value = value.Value; }
    }
    #pragma warning restore 162, 429, 660, 661, 67
    
    public TypedArgument<double> _MnuEp_Global_Totaliser_3245;
    
    #pragma warning disable 162, 429, 660, 661, 67

    private TypedArgument<T> CreateMnuEp_Global_Totaliser_3245 <T>()
    {
      return new TypedArgument<T> (Arguments[Offset+2], TextResourceManager);
    }
		
    public TypedArgument<double> MnuEp_Global_Totaliser_3245
    {
      get { return _MnuEp_Global_Totaliser_3245 ?? (_MnuEp_Global_Totaliser_3245 = CreateMnuEp_Global_Totaliser_3245 <double>()); }
			set { _MnuEp_Global_Totaliser_3245.Value = value.Value; }
    }
    #pragma warning restore 162, 429, 660, 661, 67
    
    public TypedArgument<string> _Measurement_UniqueId_TotaliserGlobal;
    
    #pragma warning disable 162, 429, 660, 661, 67

    private TypedArgument<T> CreateMeasurement_UniqueId_TotaliserGlobal <T>()
    {
      return new TypedArgument<T> (Arguments[Offset+3], TextResourceManager);
    }
		
    public TypedArgument<string> Measurement_UniqueId_TotaliserGlobal
    {
      get { return _Measurement_UniqueId_TotaliserGlobal ?? (_Measurement_UniqueId_TotaliserGlobal = CreateMeasurement_UniqueId_TotaliserGlobal <string>()); }
			set { _Measurement_UniqueId_TotaliserGlobal.Value = value.Value; }
    }
    #pragma warning restore 162, 429, 660, 661, 67
    
    /// <summary>
    /// This is the four slots read above, Offset+0 through Offset+3.
    /// </summary>
    public int StructureLength { get { return 4; } }

    #region Text resources

    public IEnumerable<ITextResource> TextResources
    {
      get { yield break; }
    }

    #endregion
    #region Class Arguments

    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        // The yield order follows the slot order, so a consumer can match each position to a slot.
        yield return Par_36020_TotaliserGlobal_ValueToSet;
        yield return UnitPar_50603_TotaliserUnit;
        yield return MnuEp_Global_Totaliser_3245;
        yield return Measurement_UniqueId_TotaliserGlobal;
      }
    }

    #endregion
  }
}
