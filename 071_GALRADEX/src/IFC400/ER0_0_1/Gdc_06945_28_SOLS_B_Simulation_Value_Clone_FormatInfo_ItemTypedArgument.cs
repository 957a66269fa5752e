/*
 * Wraps one interface argument as a combo argument over value-clone items. Explicit
 * IComboTypedArgument<T, IStandardComboMember<T>> members expose the inherited ValueAsCombo and
 * AllValues through the interface-typed contract, while the constructor forwards everything to
 * ComboTypedArgument.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    using Components.Contract;
    public class Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        IStandardComboMember<T> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
            get
            {
                return ValueAsCombo;
            }
            set
            {
                // Only this file's item type survives the cast; other IStandardComboMember<T>
                // implementations throw InvalidCastException, and null is passed on as null.
                ValueAsCombo = (Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>)value;
            }
        }
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
            get {
                // Lazily yields the inherited AllValues, enumerating them again on every
                // iteration.
                foreach (var item in AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
