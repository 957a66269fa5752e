/*
 * Adapts an argument whose value is one of the debug-data items to the generic combo contract, so
 * callers that only know IStandardComboMember<T> can read, set and list its values.
 */
using System.Collections.Generic;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  public class Par_50431_DebugData_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50431_DebugData_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {

    public Par_50431_DebugData_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50431_DebugData_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50431_DebugData_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50431_DebugData_FormatInfo_Item<T>> allValues)
      : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    #region Implementation of IComboTypedArgument

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The cast throws InvalidCastException for any non-null member that is not a
      // Par_50431_DebugData_FormatInfo_Item<T>, while null passes through.
      set { ValueAsCombo = (Par_50431_DebugData_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      // Yields the base's values lazily, one by one, as the interface type and in the same order.
      get { foreach (Par_50431_DebugData_FormatInfo_Item<T> f in AllValues) yield return f; }
    }

    #endregion

  }
}
