/*
 * Combo argument for the 100-percent conversion text. It exposes its specific item type through
 * ComboTypedArgument and also through IComboTypedArgument with IStandardComboMember<T>, so code
 * that only knows that interface can read the current selection, change it, and list the choices.
 */
#pragma warning disable

namespace GALRADEX.ER1_0_0
{
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public QuickSetup_ConversionType100PercentText_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }


        /// <summary>
        /// Explicit implementation, visible only through the interface, that forwards to the base
        /// ValueAsCombo.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return this.ValueAsCombo;
            }
            set
            {
                // The cast means only an item of this container's own item class can be assigned.
                // Any other IStandardComboMember causes an InvalidCastException.
                this.ValueAsCombo = (QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-yields the base AllValues one item at a time, in the same order, typed as the
        /// interface.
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
