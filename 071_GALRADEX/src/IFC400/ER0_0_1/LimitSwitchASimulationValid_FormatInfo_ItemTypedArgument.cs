/*
 * Ties one raw argument to this enumeration's items through the generic combo base, which receives
 * all constructor inputs unchanged. The explicit interface members expose the same selection and
 * item list as IStandardComboMember<T>.
 */
using Components.Contract;
using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    public class LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchASimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
    {
        public LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument (IArgument argument, ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, LimitSwitchASimulationValid_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<LimitSwitchASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchASimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        #region IComboTypedArgument
        /// <summary>
        /// Reading upcasts the base selection; assigning casts back to the concrete item type, so
        /// an item of another class throws InvalidCastException while null passes.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>. ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (LimitSwitchASimulationValid_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Each base item is yielded again, typed as the interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,  HMI.Core.ContractGeneration.IStandardComboMember<T>>. AllValues { get { foreach (var e in base.AllValues) yield return e; } }
        #endregion
    }
}
