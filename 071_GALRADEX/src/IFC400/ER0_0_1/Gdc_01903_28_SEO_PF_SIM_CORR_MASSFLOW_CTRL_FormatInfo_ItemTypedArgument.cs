/*
 * Connects one argument slot to the choices of this enumeration. The conversion delegates and the
 * choice list are handed unchanged to ComboTypedArgument, and the current choice and the list are
 * exposed again through the interface built on IStandardComboMember.
 */
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
  public class Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    public Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// Assigning through the interface casts to the concrete item type, so a member of any other
    /// class throws InvalidCastException, while null passes through.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T>)value; }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Each read enumerates the base list again, yielding every entry as the interface type.
        foreach (Gdc_01903_28_SEO_PF_SIM_CORR_MASSFLOW_CTRL_FormatInfo_Item<T> entry in AllValues)
          yield return entry;
      }
    }
  }
}
