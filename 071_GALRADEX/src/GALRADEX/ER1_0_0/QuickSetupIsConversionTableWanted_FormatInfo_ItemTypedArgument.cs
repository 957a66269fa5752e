/*
 * Wraps an argument as a combo over the conversion-table items. It also presents that combo
 * through the general IComboTypedArgument view over IStandardComboMember<T>, with both members
 * handed on to the typed base implementation.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    public class QuickSetupIsConversionTableWanted_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, QuickSetupIsConversionTableWanted_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    { 
        public QuickSetupIsConversionTableWanted_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, QuickSetupIsConversionTableWanted_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<QuickSetupIsConversionTableWanted_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<QuickSetupIsConversionTableWanted_FormatInfo_Item<T>> allValues) 
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
        {
            get => ValueAsCombo;
            // A member that is not of this item type fails the cast with InvalidCastException
            // instead of being stored.
            set => ValueAsCombo = (QuickSetupIsConversionTableWanted_FormatInfo_Item<T>)value;
        }

        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each typed item one at a time, so the base list is read only while the
                // caller enumerates.
                foreach (var item in AllValues)
                {
                    yield return item;
                }
            }
        }
    } 
}
