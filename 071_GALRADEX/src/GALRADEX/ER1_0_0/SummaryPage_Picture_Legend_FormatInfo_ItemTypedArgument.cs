/*
 * Specialises the generic combo argument for legend entries and also exposes it through the
 * IStandardComboMember<T> interface. This lets code that knows only the interface read and set the
 * selection and list all choices.
 */
using System.Collections;
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  public class SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, SummaryPage_Picture_Legend_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public SummaryPage_Picture_Legend_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, SummaryPage_Picture_Legend_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<SummaryPage_Picture_Legend_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<SummaryPage_Picture_Legend_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    { }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return base.ValueAsCombo; }
      // The cast throws InvalidCastException for any IStandardComboMember<T> that is not a legend
      // entry, so only entries of this type can be assigned.
      set { base.ValueAsCombo = (SummaryPage_Picture_Legend_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Each member is upcast as it is enumerated, and nothing is copied ahead of time.
        foreach (SummaryPage_Picture_Legend_FormatInfo_Item<T> member in base.AllValues)
        {
          yield return member;
        }
      }
    }
  }
}
