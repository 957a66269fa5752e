/*
 * Binds an argument to the output-variable entries by inheriting conversions and the entry list
 * from ComboTypedArgument. It re-exposes them as IStandardComboMember<T> through
 * IComboTypedArgument, so interface-only callers can get, set and list entries.
 */
namespace GALRADEX.ER1_0_0
{
  using System.Collections.Generic;
  using HMI.Core;
  using TextResources;
  
  
  public class Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
  {
    
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>> allValues) : 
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
        // Only this concrete entry type survives the cast; another IStandardComboMember<T>
        // implementation throws InvalidCastException, and null is passed through.
        base.ValueAsCombo = (Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // This is a deferred iterator: base.AllValues is read only once enumeration starts, and
        // again for every fresh enumeration.
        foreach (var __X in base.AllValues)
        {
          yield return __X;
        }
      }
    }
  }
}
