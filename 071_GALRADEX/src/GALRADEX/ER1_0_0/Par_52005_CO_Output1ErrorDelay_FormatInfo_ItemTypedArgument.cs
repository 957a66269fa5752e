/*
 * Wraps an argument as a combo typed argument whose members are the concrete option items. It also
 * exposes that argument through the general IComboTypedArgument interface over
 * IStandardComboMember<T>, forwarding the current value and the list of choices to the base class.
 */
namespace GALRADEX.ER1_0_0
{
	// An enumeration typed argument for Par_52005_CO_Output1ErrorDelay_FormatInfo_Item members
	public class Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		#region Construction

		public Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>> allValues)
			:
			base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		#endregion

		#region IComboTypedArgument<T,IStandardComboMember<T>> Members

		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// The cast accepts only this file's item type; another IStandardComboMember<T>
				// implementation raises InvalidCastException, while null passes through.
				base.ValueAsCombo = (Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>)value;
			}
		}

		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields each base member as the interface type; as an iterator, it walks
				// base.AllValues again each time it is enumerated.
				foreach (var comboMember in base.AllValues)
					yield return comboMember;
			}
		}
		#endregion
	}
}
