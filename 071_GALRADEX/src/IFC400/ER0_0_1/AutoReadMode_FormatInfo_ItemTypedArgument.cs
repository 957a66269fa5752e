/*
 * Wraps an argument as a combo-typed argument whose members are AutoReadMode_FormatInfo_Item<T>.
 * It adds an IComboTypedArgument<T, IStandardComboMember<T>> view on top of the typed base, so
 * callers can work with the members through the general interface.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
  public class AutoReadMode_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, AutoReadMode_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public AutoReadMode_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, AutoReadMode_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<AutoReadMode_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<AutoReadMode_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get
      {
        return ValueAsCombo;
      }
      set
      {
        // The setter casts back to the concrete item type, so assigning a member of any other
        // IStandardComboMember<T> type throws InvalidCastException.
        this.ValueAsCombo = (AutoReadMode_FormatInfo_Item<T>)value;
      }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        foreach (AutoReadMode_FormatInfo_Item<T> tmp in AllValues)
          yield return tmp;
      }
    }
  }
}
