/*
 * Exposes a combo-typed argument over
 * Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> members through the general
 * IComboTypedArgument<T, IStandardComboMember<T>> interface. It forwards to the typed members
 * inherited from ComboTypedArgument.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
  public class Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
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
        // Only items of this concrete type can be assigned here; anything else fails the cast with
        // InvalidCastException.
        this.ValueAsCombo = (Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>)value;
      }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Re-yields the typed AllValues lazily on every enumeration, building no separate list, so
        // the general view always follows the base sequence.
        foreach (Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> tmp in AllValues)
          yield return tmp;
      }
    }
  }
}
