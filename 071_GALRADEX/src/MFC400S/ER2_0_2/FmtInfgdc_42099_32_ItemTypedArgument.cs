/*
 * Wraps an IArgument as a combo argument whose choices are FmtInfgdc_42099_32_Item<T> values. It
 * also exposes that argument through the general IComboTypedArgument<T, IStandardComboMember<T>>
 * interface.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
#pragma warning disable

namespace MFC400S.ER2_0_2 {
    public class FmtInfgdc_42099_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42099_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument {
        public FmtInfgdc_42099_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42099_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42099_32_Item<T>, T> fromComboMember, IEnumerable < FmtInfgdc_42099_32_Item<T>> allValues) :
            base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// The interface setter casts to FmtInfgdc_42099_32_Item&lt;T&gt;. Any other
        /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException, while null
        /// passes through to the base.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (FmtInfgdc_42099_32_Item<T>)value; }
        /// <summary>
        /// Re-yields base.AllValues one by one as the interface type. The walk is lazy and repeats
        /// on every enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var m in base.AllValues) yield return m; } }
    }
}
