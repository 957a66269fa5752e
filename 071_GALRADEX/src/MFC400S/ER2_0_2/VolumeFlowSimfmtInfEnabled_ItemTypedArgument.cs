/*
 * Wraps the simulation-enable argument as a combo over its two-entry list, and offers the same
 * data through the generic IStandardComboMember interface.
 */
namespace MFC400S.ER2_0_2 {
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    public class VolumeFlowSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, VolumeFlowSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
        public VolumeFlowSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VolumeFlowSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<VolumeFlowSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<VolumeFlowSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                // The setter accepts only items of the enabled list's own type: a member from
                // another list makes the cast throw, and null is passed to the base unchanged.
                base.ValueAsCombo = (VolumeFlowSimfmtInfEnabled_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
            get {
                // Each pass re-enumerates the base list lazily, upcasting each item.
                foreach (var e in base.AllValues) {
                    yield return e;
                }
            }
        }
    }
}
