/*
 * Adapts a combo argument typed to this list's concrete items so it can be used through
 * IComboTypedArgument with IStandardComboMember<T>, while all conversion and value storage stay
 * with ComboTypedArgument.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
  public class Par_42042_LevelStatus_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_42042_LevelStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Par_42042_LevelStatus_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_42042_LevelStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_42042_LevelStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_42042_LevelStatus_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get
      {
        return ValueAsCombo;
      }

      // Casts back to the concrete item type, so a member from another IStandardComboMember
      // implementation throws InvalidCastException, while null passes the cast.
      set
      {
        ValueAsCombo = (Par_42042_LevelStatus_FormatInfo_Item<T>)value;
      }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Wraps the base AllValues lazily, so each enumeration walks it again.
        foreach (var result in AllValues)
          yield return result;
      }
    }
  }
}
