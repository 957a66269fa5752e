/*
 * Adapts the validity argument so its value can be read and chosen from the three-entry validity
 * list, both as the concrete item type and through IStandardComboMember.
 */
namespace MFC400S.ER2_0_2 {
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    public class VolumeFlowSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, VolumeFlowSimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
        public VolumeFlowSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VolumeFlowSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<VolumeFlowSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<VolumeFlowSimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                // Assigning through the interface casts back to the validity item type, so only
                // entries from this list, or null, are accepted.
                base.ValueAsCombo = (VolumeFlowSimfmtInfValid_Item<T>)value;
            }
        }
        /// <summary>
        /// Yields from base.AllValues lazily, re-enumerating the base sequence on each pass.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get {
                foreach (var e in base.AllValues) {
                    yield return e;
                }
            }
        }
    }
}
