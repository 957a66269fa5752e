/*
 * Turns one HMI argument into a combo typed argument whose choices are
 * Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T> members, and exposes it via
 * IComboTypedArgument typed on IStandardComboMember<T>. The ComboTypedArgument base holds the
 * value and runs the conversions, and the explicit members convert between the interface member
 * type and the concrete item.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System.Collections.Generic;
    using TextResources;

    public class Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T,Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
#region Constructors
        public Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument,
           TextResources.ITextResourceManager textResourceManager,
           HMI.Core.TypedArgumentConversion<T, Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T>> toComboMember,
           HMI.Core.TypedArgumentConversion<Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T>, T> fromComboMember,
            System.Collections.Generic.IEnumerable<Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T>> allValues) :
             base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

#endregion
 #region IComboTypedArguments
        /// <summary>
        /// The getter forwards the base value. The setter downcasts, so assigning an item of
        /// another IStandardComboMember&lt;T&gt; type throws InvalidCastException, while null
        /// passes through.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        { get { return base.ValueAsCombo;} set { base.ValueAsCombo = (Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T>)value; } }
        /// <summary>
        /// Lazily re-yields every concrete member typed as the interface, rereading base.AllValues
        /// on each enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get { foreach (Gdc_07713_28_Control_A_Simulation_Value_FormatInfo_Item<T> e in base.AllValues) yield return e; } }
#endregion
    }
}
