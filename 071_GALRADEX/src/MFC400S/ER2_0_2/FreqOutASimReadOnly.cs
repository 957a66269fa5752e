/*
 * Defines the two-member enum container for the read-only flag of the frequency-output simulation
 * record, and the combo argument that binds one IArgument slot to those members. Each member is
 * created on first access from the base ValuesGetter with a fixed id. All yields the members in a
 * fixed order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class FreqOutASimReadOnly<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable
    {
        public FreqOutASimReadOnly_Item<T> _FreqOutASimtp_SimVarReadOnly_0;
        public FreqOutASimReadOnly_Item<T> _FreqOutASimtp_SimVarReadOnly_1;

        public FreqOutASimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base (name, environment, textResourceManager)
        {
        }

        public FreqOutASimReadOnly_Item<T> FreqOutASimtp_SimVarReadOnly_0
        {
            // Created once and cached, so later reads return the same instance and reference
            // comparisons against members taken from All hold across calls.
            get { return this._FreqOutASimtp_SimVarReadOnly_0 ?? (this._FreqOutASimtp_SimVarReadOnly_0 = new FreqOutASimReadOnly_Item<T>(this.ValuesGetter, "FreqOutASimtp_SimVarReadOnly_0", this.TextResourceManager)); }
        }
        public FreqOutASimReadOnly_Item<T> FreqOutASimtp_SimVarReadOnly_1
        {
            get { return this._FreqOutASimtp_SimVarReadOnly_1 ?? (this._FreqOutASimtp_SimVarReadOnly_1 = new FreqOutASimReadOnly_Item<T>(this.ValuesGetter, "FreqOutASimtp_SimVarReadOnly_1", this.TextResourceManager)); }
        }

        /// <summary>
        /// Yields _0 then _1 through the lazy getters; any lookup that takes the first member with
        /// a matching Value depends on this order.
        /// </summary>
        public IEnumerable<FreqOutASimReadOnly_Item<T>> All
        {
            get {
                    yield return FreqOutASimtp_SimVarReadOnly_0;
                    yield return FreqOutASimtp_SimVarReadOnly_1;
            }
        }
    }

    public class FreqOutASimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutASimReadOnly_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public FreqOutASimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutASimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<FreqOutASimReadOnly_Item<T>, T> fromComboMember, IEnumerable<FreqOutASimReadOnly_Item<T>> allValues) : 
                base (argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Explicit interface view of the concrete combo argument. The setter casts to
        /// FreqOutASimReadOnly_Item&lt;T&gt;, so any other IStandardComboMember&lt;T&gt;
        /// implementation throws InvalidCastException. AllValues re-yields the concrete items typed
        /// as the interface.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get { return this.ValueAsCombo; }
            set { this.ValueAsCombo = (FreqOutASimReadOnly_Item<T>)value; }
        }

        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get { foreach (FreqOutASimReadOnly_Item<T> e in this.AllValues) { yield return e; } }
        }
    }
}
