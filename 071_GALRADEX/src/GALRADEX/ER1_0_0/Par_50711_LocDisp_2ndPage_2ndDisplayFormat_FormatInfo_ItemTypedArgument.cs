/*
 * Adapts the combo argument for display-format entries: ComboTypedArgument holds the conversions
 * and all entries, and this class re-exposes them through IComboTypedArgument over
 * IStandardComboMember<T>. That lets code that only knows the interface read and set the current
 * entry and list every entry.
 */
namespace GALRADEX.ER1_0_0
{
  using System.Collections.Generic;
  using HMI.Core;
  using TextResources;
  
  
  public class Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
  {
    
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>> allValues) : 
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
        // Any IStandardComboMember<T> that is not this entry type fails the cast with
        // InvalidCastException; a null value is cast and passed on as null.
        base.ValueAsCombo = (Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // This is a deferred iterator: base.AllValues is not read until enumeration begins, and
        // each new enumeration reads it again.
        foreach (var __X in base.AllValues)
        {
          yield return __X;
        }
      }
    }
  }
}
