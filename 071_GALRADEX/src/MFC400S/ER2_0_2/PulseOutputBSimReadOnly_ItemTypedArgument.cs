/*
 * Wraps one argument as a combo-style typed argument whose choices are
 * PulseOutputBSimReadOnly_Item values. It also exposes that argument through the general
 * IComboTypedArgument interface over IStandardComboMember. The constructor passes the argument,
 * the two conversion delegates and the allowed values straight to the ComboTypedArgument base.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputBSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public PulseOutputBSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputBSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputBSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<PulseOutputBSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get { return ValueAsCombo; }
            // The cast throws InvalidCastException when a combo member of another class is
            // assigned through the interface; a null value passes the cast unchanged.
            set { ValueAsCombo = (PulseOutputBSimReadOnly_Item<T>)value; }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
        {
            // Re-yields the base's AllValues one by one so the sequence can be handed out under
            // the wider element type.
            get { foreach (var item in AllValues) yield return item; }
        }
    }
}
