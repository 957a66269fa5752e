/*
 * Wraps one argument as a combo-style typed argument whose allowed values are
 * PulseOutputBSimfmtInfEnabled_Item objects. The same argument is also offered through the general
 * IComboTypedArgument interface over IStandardComboMember. The constructor forwards the argument,
 * the two conversion delegates and the allowed values to the ComboTypedArgument base.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputBSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public PulseOutputBSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputBSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputBSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<PulseOutputBSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get { return ValueAsCombo; }
            // A non-null member of another class fails this cast with InvalidCastException; null
            // is passed through.
            set { ValueAsCombo = (PulseOutputBSimfmtInfEnabled_Item<T>)value; }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
        {
            // Copies the base's AllValues lazily so the sequence can be exposed with the interface
            // element type.
            get { foreach (var item in AllValues) yield return item; }
        }
    }
}
