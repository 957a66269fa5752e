/*
 * Combo argument for the units conversion text, with the same shape as the 100-percent text
 * argument. It exposes its specific item type through ComboTypedArgument and also through
 * IComboTypedArgument with IStandardComboMember<T>, so code that only knows that interface can get
 * and set the selection and list the choices.
 */
#pragma warning disable

namespace GALRADEX.ER1_0_0
{
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        /// <summary>
        /// Passes every collaborator unchanged to ComboTypedArgument. The conversions and item list
        /// are supplied by the caller.
        /// </summary>
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }


        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the base selection. Whether it can be null depends on the toComboMember
                // conversion.
                return this.ValueAsCombo;
            }
            set
            {
                // Assigning an IStandardComboMember from another item class causes an
                // InvalidCastException at this cast.
                this.ValueAsCombo = (QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-yields the base AllValues lazily, in the same order, typed as the interface.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var val in this.AllValues)
                {
                    yield return val;
                }
            }
        }
    }
}
