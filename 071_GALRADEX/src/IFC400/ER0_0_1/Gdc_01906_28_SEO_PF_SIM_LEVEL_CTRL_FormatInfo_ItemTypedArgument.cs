/*
 * Wraps one IArgument as a combo argument whose choices are the Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL
 * items. The value-to-member and member-to-value conversions are handed to ComboTypedArgument at
 * construction and applied there. The explicit interface members re-expose the selected value and
 * the choice list as IStandardComboMember<T>, so callers need not know the concrete item type.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    public class Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }

            set
            {
                // The direct cast throws InvalidCastException for a combo member of any other
                // class and passes null through.
                base.ValueAsCombo = (Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Walks base.AllValues again on each enumeration and yields each item typed as the
                // interface; nothing is copied or stored here.
                foreach (var item in base.AllValues)
                {
                    yield return (IStandardComboMember<T>)item;
                }
            }
        }
    }
}
