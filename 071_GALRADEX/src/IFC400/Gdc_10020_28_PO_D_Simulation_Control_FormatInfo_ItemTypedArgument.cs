/*
 * Presents one argument as a combo whose options are Gdc_10020_28_PO_D_Simulation_Control items.
 * Construction passes the argument, the to-item and from-item conversions and the option list
 * straight to ComboTypedArgument. The explicit interface members re-expose the options and current
 * item as IStandardComboMember<T>.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using System.Collections.Generic;
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument<T>
			: ComboTypedArgument<T, Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
		{
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_ItemTypedArgument (
				IArgument argument,
				TextResources.ITextResourceManager textResourceManager,
				TypedArgumentConversion<T, Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>> toComboMember,
				TypedArgumentConversion<Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember,
				System.Collections.Generic.IEnumerable<Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>> allValues) 
				: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
			{
			}
			
			IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
			{
				get 
				{
					// Each base option is yielded as the interface type; nothing is copied, and
					// the base list is enumerated again on each call.
					foreach (var item in base.AllValues)
					{
						yield return item;
					}
				}
			}
			
			HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
			{
				get
				{
					return (HMI.Core.ContractGeneration.IStandardComboMember<T>)base.ValueAsCombo;
				}
				set
				{
					// Assigning a member that is not this concrete item type throws
					// InvalidCastException.
					base.ValueAsCombo = (Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>)value;
				}
			}
			
		}
		
	}
}
