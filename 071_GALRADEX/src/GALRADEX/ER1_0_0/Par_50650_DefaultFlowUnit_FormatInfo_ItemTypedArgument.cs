/*
 * Adapts a combo argument whose base is typed to the concrete flow-unit item so that it can also
 * serve as IComboTypedArgument over IStandardComboMember<T>. Both explicit members delegate to the
 * base class, and setting through the interface casts back to the concrete item type.
 */
namespace GALRADEX.ER1_0_0
{
	public class Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> :
		HMI.Core.ComboTypedArgument<T,Par_50650_DefaultFlowUnit_FormatInfo_Item<T>>,
		HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument(
			HMI.Core.IArgument argument, 
			TextResources.ITextResourceManager textResourceManager,
			HMI.Core.TypedArgumentConversion<T, Par_50650_DefaultFlowUnit_FormatInfo_Item<T>> toComboMember, 
			HMI.Core.TypedArgumentConversion<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>, T> fromComboMember, 
			System.Collections.Generic.IEnumerable<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>> allValues
		)
			:base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}

		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// The cast throws InvalidCastException for any other IStandardComboMember<T>
				// implementation. A null value passes the cast and reaches the base setter
				// unchanged.
				base.ValueAsCombo = (Par_50650_DefaultFlowUnit_FormatInfo_Item<T>)value;
			}
		}

		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the base items lazily under the wider element type. Each enumeration
				// walks base.AllValues anew.
				foreach(var allValue in base.AllValues)
				{
					yield return allValue;
				}
			}
		}
	}
}
