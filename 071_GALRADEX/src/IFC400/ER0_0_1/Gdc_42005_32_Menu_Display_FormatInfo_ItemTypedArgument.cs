/*
 * Adapts a ComboTypedArgument over Gdc_42005_32_Menu_Display_FormatInfo_Item<T> members to the
 * general IComboTypedArgument<T, IStandardComboMember<T>> interface. The constructor passes all
 * its inputs unchanged to the base.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
  public class Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42005_32_Menu_Display_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42005_32_Menu_Display_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
        // Assigning through the interface accepts only this item type; any other
        // IStandardComboMember<T> implementation throws InvalidCastException at the cast.
        this.ValueAsCombo = (Gdc_42005_32_Menu_Display_FormatInfo_Item<T>)value;
      }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Streams the base AllValues one by one, upcast to the interface type.
        foreach (Gdc_42005_32_Menu_Display_FormatInfo_Item<T> tmp in AllValues)
          yield return tmp;
      }
    }
  }
}
