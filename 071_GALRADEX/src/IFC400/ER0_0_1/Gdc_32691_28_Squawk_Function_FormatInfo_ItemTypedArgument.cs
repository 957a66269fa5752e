/*
 * Adapts a ComboTypedArgument specialised to the Squawk item so it also serves as
 * IComboTypedArgument<T, IStandardComboMember<T>>. Callers using the interface get the same
 * current value and value list as the base.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
    public class Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>>, 
                                                                           IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Forwards every argument to the base, which holds the two conversions and the list of all
        /// values.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => ValueAsCombo;
            // A member of another class throws InvalidCastException here, while null passes the
            // cast and reaches the base setter.
            set => ValueAsCombo = (Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>) value;
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            // Deferred re-yield: each enumeration walks the base AllValues again, one item at a
            // time.
            get
            {
                foreach ( var itemValue in AllValues )
                {
                    yield return itemValue;
                }
            }
        }
    }
}
