/*
 * Adapts a combo-box argument whose members are length-unit items so it can also be used through
 * the general IComboTypedArgument interface typed on IStandardComboMember. The base class holds
 * the value and the conversions, and the two explicit members only translate between the concrete
 * item type and the interface type.
 */
namespace GALRADEX.ER1_0_0
{
    public class Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Setting through the interface casts to the concrete item type, so a member from any
        /// other IStandardComboMember implementation throws InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>)value; }

        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T> item in base.AllValues)
                {
                    yield return item;
                }
            }
        }
    }
}
