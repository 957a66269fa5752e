/*
 * Binds one argument to the FrequencyOutDSimulationValid items as a combo value, handing the
 * argument, both conversions and the option list unchanged to ComboTypedArgument. The explicit
 * interface members show the same options and selection as IStandardComboMember<T>.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using System.Collections.Generic;
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument<T>
			: ComboTypedArgument<T, FrequencyOutDSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
		{
			public FrequencyOutDSimulationValid_FormatInfo_ItemTypedArgument (
				IArgument argument,
				TextResources.ITextResourceManager textResourceManager,
				TypedArgumentConversion<T, FrequencyOutDSimulationValid_FormatInfo_Item<T>> toComboMember,
				TypedArgumentConversion<FrequencyOutDSimulationValid_FormatInfo_Item<T>, T> fromComboMember,
				System.Collections.Generic.IEnumerable<FrequencyOutDSimulationValid_FormatInfo_Item<T>> allValues) 
				: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
			{
			}
			
			IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
			{
				get 
				{
					// Re-yields the base options one by one as the interface type, lazily on each
					// enumeration.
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
					// Only items of the concrete type can be assigned; another
					// IStandardComboMember<T> implementation makes the cast throw
					// InvalidCastException, while null passes through.
					base.ValueAsCombo = (FrequencyOutDSimulationValid_FormatInfo_Item<T>)value;
				}
			}
			
		}
		
	}
}
