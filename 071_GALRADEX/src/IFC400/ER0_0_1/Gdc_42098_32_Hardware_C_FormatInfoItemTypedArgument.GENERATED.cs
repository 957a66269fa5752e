/*
 * Lets callers that know only IStandardComboMember<T> work with a combo argument whose base is
 * typed to the Hardware_C item class. The base class keeps the value and the allowed list and
 * performs both conversions given to the constructor.
 */
using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// TypedArgument for Gdc_42098_32_Hardware_C FormatInfo. Handles the different types for the Values.
    /// </summary>
    public class Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42098_32_Hardware_C_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42098_32_Hardware_C_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42098_32_Hardware_C_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42098_32_Hardware_C_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns null if the base has no value or holds something that is not this item
                // class.
                return ValueAsCombo as Gdc_42098_32_Hardware_C_FormatInfo_Item<T>;
            }
            set
            {
                // A member of any other class, for example BaseDTMType_FormatInfo_Item<T>, makes
                // this cast throw InvalidCastException; a null value is passed on as null.
                ValueAsCombo = (Gdc_42098_32_Hardware_C_FormatInfo_Item<T>)value;
            }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-reads the base AllValues on each enumeration and yields every element upcast,
                // without copying them.
                foreach (var entry in AllValues)
                    yield return entry;
            }
        }
    }
}
