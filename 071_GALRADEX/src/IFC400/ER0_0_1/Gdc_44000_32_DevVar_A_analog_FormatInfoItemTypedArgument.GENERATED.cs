/*
 * Bridges a ComboTypedArgument typed to the DevVar_A_analog item class to the IComboTypedArgument
 * contract over IStandardComboMember<T>. Value storage, both conversions and the allowed list come
 * from the constructor arguments and stay in the base class.
 */
using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// TypedArgument for Gdc_44000_32_DevVar_A_analog FormatInfo. Handles the different types for the Values.
    /// </summary>
    public class Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_44000_32_DevVar_A_analog_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // The as-cast returns null if the base holds no value or holds a member of a
                // different class.
                return ValueAsCombo as Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>;
            }
            set
            {
                // A member of another item class makes this cast throw InvalidCastException, for
                // example a Gdc_42098_32_Hardware_C_FormatInfo_Item<T>; null is accepted.
                ValueAsCombo = (Gdc_44000_32_DevVar_A_analog_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-enumerates the base AllValues each time and yields every element upcast,
                // without building a copy.
                foreach (var entry in AllValues)
                    yield return entry;
            }
        }
    }
}
