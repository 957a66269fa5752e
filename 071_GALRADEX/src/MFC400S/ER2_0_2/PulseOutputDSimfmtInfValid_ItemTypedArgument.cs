/*
 * Combo argument for the validity setting that presents its concrete items as standard combo
 * members, so the struct can return it through ISimulationArgs. Value handling itself comes from
 * ComboTypedArgument.
 */
namespace MFC400S.ER2_0_2
{
	using System.Collections.Generic;
	using HMI.Core;
	using TextResources;
	
	public class PulseOutputDSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputDSimfmtInfValid_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
	{
		public PulseOutputDSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputDSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputDSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<PulseOutputDSimfmtInfValid_Item<T>> allValues) : 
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
				// Accepts only PulseOutputDSimfmtInfValid_Item<T>; a combo member of any other
				// class throws InvalidCastException at this cast.
				base.ValueAsCombo = (PulseOutputDSimfmtInfValid_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields each base item typed as the interface, enumerating base.AllValues again
				// on each pass.
				foreach (var e in base.AllValues)
				{
					yield return e;
				}
			}
		}
	}
}
