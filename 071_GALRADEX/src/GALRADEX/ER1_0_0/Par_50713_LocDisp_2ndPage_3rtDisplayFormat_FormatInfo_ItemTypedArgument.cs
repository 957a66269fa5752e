/*
 * Adapts a combo argument built on the concrete item type so it can also be used through
 * IComboTypedArgument over IStandardComboMember<T>. The constructor hands every argument unchanged
 * to ComboTypedArgument. The two explicit members forward to the base ValueAsCombo and AllValues.
 */
#nullable enable

using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0 {

    public class Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {

        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The setter casts back to the concrete item type, so assigning any other
        /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException; a null passes
        /// the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>)value!; }
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in base.AllValues) { yield return item; } } }
    }

}

#nullable restore
