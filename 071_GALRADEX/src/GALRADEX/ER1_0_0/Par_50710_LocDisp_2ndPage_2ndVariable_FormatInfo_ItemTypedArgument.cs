/*
 * Binds an argument to this parameter's entry type: the inherited ComboTypedArgument holds the to
 * and from conversions and the list of all entries. It then re-exposes the current entry and that
 * list through the IStandardComboMember<T> form of IComboTypedArgument, so callers can use the
 * interface without knowing the concrete entry type.
 */
namespace GALRADEX.ER1_0_0
{
  using System.Collections.Generic;
  using HMI.Core;
  using TextResources;
  
  
  public class Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
  {
    
    public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>> allValues) : 
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
      get
      {
        return base.ValueAsCombo;
      }
      set
      {
        // Casts back to the concrete entry type; any other IStandardComboMember<T> implementation
        // throws InvalidCastException here, while null passes through unchanged.
        base.ValueAsCombo = (Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // This is an iterator, so base.AllValues is read only when enumeration starts, and it is
        // read again on every new enumeration.
        foreach (var __X in base.AllValues)
        {
          yield return __X;
        }
      }
    }
  }
}
