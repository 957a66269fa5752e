/*
 * Binds one raw argument to the read-only entry list, so the argument can be shown and set as a
 * combo. It also exposes the argument through the generic IStandardComboMember view.
 */
namespace MFC400S.ER2_0_2 {
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    public class VolumeFlowSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, VolumeFlowSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
        public VolumeFlowSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VolumeFlowSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<VolumeFlowSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<VolumeFlowSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
        }
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
            get {
                return base.ValueAsCombo;
            }
            set {
                // The cast accepts only entries of this list's own item type. Any other
                // IStandardComboMember implementation makes it throw InvalidCastException, while
                // null passes through to the base unchanged.
                base.ValueAsCombo = (VolumeFlowSimReadOnly_Item<T>)value;
            }
        }
        /// <summary>
        /// Re-yields the base entries one by one as IStandardComboMember&lt;T&gt;, enumerating the
        /// base sequence again on each pass.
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
