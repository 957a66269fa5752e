/*
 * Lets a ComboTypedArgument specialised to the Hardware_A item also serve as
 * IComboTypedArgument<T, IStandardComboMember<T>>, exposing the same current value and value list
 * through the interface types.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
    public class Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42096_32_Hardware_A_FormatInfo_Item<T>>, 
                                                                           IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Hands every argument to the base, which keeps the conversions and the list of all
        /// values.
        /// </summary>
        public Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42096_32_Hardware_A_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42096_32_Hardware_A_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42096_32_Hardware_A_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => ValueAsCombo;
            // A member of any other class throws InvalidCastException at this cast, while null
            // passes through to the base setter.
            set => ValueAsCombo = (Gdc_42096_32_Hardware_A_FormatInfo_Item<T>) value;
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-enumerates the base AllValues on every pass and yields each item typed as the
                // interface.
                foreach ( var itemValue in AllValues )
                {
                    yield return itemValue;
                }
            }
        }
    }
}
