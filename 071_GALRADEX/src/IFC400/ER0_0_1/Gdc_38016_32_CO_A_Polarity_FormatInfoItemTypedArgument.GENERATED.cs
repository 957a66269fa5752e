/*
 * Lets code that knows only IStandardComboMember<T> read, set and list values of a base combo
 * argument that is typed to the polarity item class. Storage and conversion stay in
 * ComboTypedArgument, which the constructor configures with both conversions and the allowed
 * values.
 */
using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// TypedArgument for Gdc_38016_32_CO_A_Polarity FormatInfo. Handles the different types for the Values.
    /// </summary>
    public class Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_38016_32_CO_A_Polarity_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // The as-cast yields null when the base holds no value or holds a member of
                // another type.
                return ValueAsCombo as Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>;
            }
            set
            {
                // The hard cast throws InvalidCastException for a member of another item class,
                // such as BaseDTMType_FormatInfo_Item<T>; null passes through.
                ValueAsCombo = (Gdc_38016_32_CO_A_Polarity_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Upcasts each element lazily and re-enumerates the base AllValues on every pass.
                foreach (var entry in AllValues)
                    yield return entry;
            }
        }
    }
}
