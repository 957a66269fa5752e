/*
 * Wraps one interface argument as a combo argument whose entries are the simulation-control items.
 * It adds explicit IComboTypedArgument<T, IStandardComboMember<T>> members so callers can use it
 * through the interface-typed combo contract, while ComboTypedArgument does all construction work.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    using Components.Contract;
    public class Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // The cast accepts only this file's item type: any other IStandardComboMember<T>
                // implementation throws InvalidCastException, while null passes through.
                ValueAsCombo = (Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                // Re-enumerates the inherited AllValues each time the sequence is iterated.
                foreach (var item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
