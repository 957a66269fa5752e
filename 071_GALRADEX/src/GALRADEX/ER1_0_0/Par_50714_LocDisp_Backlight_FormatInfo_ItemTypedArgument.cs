/*
 * Wraps the combo argument typed on the concrete item class so callers can also use it through
 * IComboTypedArgument over IStandardComboMember<T>. All constructor arguments go unchanged to
 * ComboTypedArgument. The explicit members forward to the base ValueAsCombo and AllValues.
 */
#nullable enable

using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0 {

    public class Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50714_LocDisp_Backlight_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>> {

        public Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50714_LocDisp_Backlight_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50714_LocDisp_Backlight_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Assigning an IStandardComboMember&lt;T&gt; that is not this item class throws
        /// InvalidCastException from the cast; null is passed through.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Par_50714_LocDisp_Backlight_FormatInfo_Item<T>)value!; }
        /// <summary>
        /// Re-yields the base sequence lazily, so each enumeration walks base.AllValues again and
        /// upcasts every item.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in base.AllValues) { yield return item; } } }
    }

}

#nullable restore
