/*
 * Combo argument for the enable setting that adapts the concrete item type to the standard
 * combo-member interface required by ISimulationArgs. Reads and writes of the raw value and of the
 * selected item are handled by ComboTypedArgument.
 */
namespace MFC400S.ER2_0_2
{
	using System.Collections.Generic;
	using HMI.Core;
	using TextResources;
	
	public class PulseOutputDSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputDSimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{
		public PulseOutputDSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputDSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputDSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<PulseOutputDSimfmtInfEnabled_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return base.ValueAsCombo;
			}
			set
			{
				// The cast requires a PulseOutputDSimfmtInfEnabled_Item<T>; any other
				// IStandardComboMember implementation throws InvalidCastException.
				base.ValueAsCombo = (PulseOutputDSimfmtInfEnabled_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields each base item as the interface type, enumerating base.AllValues again
				// on every pass.
				foreach (var e in base.AllValues)
				{
					yield return e;
				}
			}
		}
	}
}
