/*
 * Wraps one HMI argument as a combo typed argument whose choices are
 * Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> members, and presents it through
 * IComboTypedArgument on IStandardComboMember<T>. The base class does the work, and this class
 * forwards the constructor inputs and translates between the interface member type and the
 * concrete item type.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System.Collections.Generic;
    using TextResources;

    public class Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
#region Constructors
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
           TextResources.ITextResourceManager textResourceManager,
           HMI.Core.TypedArgumentConversion<T, Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>> toComboMember,
           HMI.Core.TypedArgumentConversion<Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember,
            System.Collections.Generic.IEnumerable<Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>> allValues) :
             base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

#endregion
 #region IComboTypedArguments
        /// <summary>
        /// Reading returns the base value as is. Writing casts to the concrete item type, so a
        /// different IStandardComboMember&lt;T&gt; implementation throws InvalidCastException,
        /// while null is stored as null.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        { get { return base.ValueAsCombo;} set { base.ValueAsCombo = (Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Re-yields each concrete member as the interface type, deferred, and walks base.AllValues
        /// again on each enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get { foreach (Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> e in base.AllValues) yield return e; } }
#endregion
    }
}
