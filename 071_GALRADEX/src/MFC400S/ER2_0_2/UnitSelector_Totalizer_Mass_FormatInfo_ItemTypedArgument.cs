/*
 * Re-exposes a combo argument over UnitSelector_Totalizer_Mass_FormatInfo_Item<T> values through
 * IComboTypedArgument<T, IStandardComboMember<T>>, so general combo code can get, set and list its
 * choices. All storage and conversion stay in the base ComboTypedArgument.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitSelector_Totalizer_Mass_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public UnitSelector_Totalizer_Mass_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitSelector_Totalizer_Mass_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitSelector_Totalizer_Mass_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitSelector_Totalizer_Mass_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    #region IComboTypedArgument<IStandardComboMember<T>> Members

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
    { 
      get
      {
        // The typed base value is returned as the interface type; a null current value stays null.
        return ValueAsCombo;
      }
      set
      {
        // Setting requires the mass item type; any other IStandardComboMember<T> throws
        // InvalidCastException.
        ValueAsCombo = (UnitSelector_Totalizer_Mass_FormatInfo_Item<T>) value;
      }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
    {
      get
      {
        // Lazily re-yields the base items one by one on each enumeration.
        foreach (UnitSelector_Totalizer_Mass_FormatInfo_Item<T> e in this.AllValues)
        {
          yield return e;
        }
      }
    }
    #endregion

  }
}
