/*
 * Adapts one HMI argument into a combo-style typed argument whose choices are
 * ControlInputASimulationValid_FormatInfo_Item<T> members, and exposes it through the generic
 * IComboTypedArgument interface typed on IStandardComboMember<T>. Storage and value conversion
 * stay in the ComboTypedArgument base, and the two explicit members bridge the interface's member
 * type to the concrete item type.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System.Collections.Generic;
    using TextResources;

    public class ControlInputASimulationValid_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,ControlInputASimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
#region Constructors
        public ControlInputASimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
           TextResources.ITextResourceManager textResourceManager,
           HMI.Core.TypedArgumentConversion<T, ControlInputASimulationValid_FormatInfo_Item<T>> toComboMember,
           HMI.Core.TypedArgumentConversion<ControlInputASimulationValid_FormatInfo_Item<T>, T> fromComboMember,
            System.Collections.Generic.IEnumerable<ControlInputASimulationValid_FormatInfo_Item<T>> allValues) :
             base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

#endregion
 #region IComboTypedArguments
        /// <summary>
        /// The getter returns the base value unchanged. The setter downcasts, so assigning any
        /// other IStandardComboMember&lt;T&gt; implementation throws InvalidCastException, while
        /// null passes through as null.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        { get { return base.ValueAsCombo;} set { base.ValueAsCombo = (ControlInputASimulationValid_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Re-yields each base member typed as the interface; the sequence is deferred and reads
        /// base.AllValues again on every enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get { foreach (ControlInputASimulationValid_FormatInfo_Item<T> e in base.AllValues) yield return e; } }
#endregion
    }
}
