/*
 * Adapts the unit_percent combo argument to the general IComboTypedArgument contract.
 * ComboTypedArgument holds the wrapped argument, the two conversions and the member list passed
 * in. The explicit members here only cast between the concrete unit_percent item and
 * IStandardComboMember<T>.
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
    public class Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_04400_32_unit_percent_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_04400_32_unit_percent_FormatInfo_Item<T>> allValues)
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
                // Accepts only a Gdc_04400_32_unit_percent_FormatInfo_Item<T>. Any other
                // implementation of the interface makes the cast throw before base sees it.
                base.ValueAsCombo = (Gdc_04400_32_unit_percent_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Each enumeration walks base.AllValues anew and yields the same item objects
                // typed as the interface.
                foreach (var item in base.AllValues)
                {
                    yield return (IStandardComboMember<T>)item;
                }
            }
        }
    }
}
