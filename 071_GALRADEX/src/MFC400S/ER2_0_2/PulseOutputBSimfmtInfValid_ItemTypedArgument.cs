using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Adapts one argument into a combo-style typed argument limited to
    /// PulseOutputBSimfmtInfValid_Item values, and exposes it through the general
    /// IComboTypedArgument interface over IStandardComboMember. The constructor hands its argument,
    /// the conversion delegates and the allowed values to the ComboTypedArgument base.
    /// </summary>
    public class PulseOutputBSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputBSimfmtInfValid_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
    {
        public PulseOutputBSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputBSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputBSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<PulseOutputBSimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo 
        {
            get { return ValueAsCombo; }
            // Assigning a non-null member of any other class through the interface throws
            // InvalidCastException at this cast.
            set { ValueAsCombo = (PulseOutputBSimfmtInfValid_Item<T>)value; }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues 
        {
            // Yields the base's values one at a time, widening each to IStandardComboMember.
            get { foreach (var item in AllValues) yield return item; }
        }
    }
}
