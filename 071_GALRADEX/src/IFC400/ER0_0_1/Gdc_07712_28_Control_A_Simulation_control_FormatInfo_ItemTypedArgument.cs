/*
 * Binds one raw argument to this enumeration's item type by passing everything to the generic
 * combo base. It then re-exposes that binding through the interface typed by
 * IStandardComboMember<T>, so callers need not know the concrete item class.
 */
using Components.Contract;
using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    public class Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        #region IComboTypedArgument
        /// <summary>
        /// The getter upcasts the base's item; the setter casts back, so only this item type or
        /// null is accepted, and any other implementation throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>. ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields the base items one at a time, typed as the interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>. AllValues { get { foreach (var e in base.AllValues) yield return e; } }
        #endregion
    }
}
