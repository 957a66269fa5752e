/*
 * Adapts a combo-typed argument over the gdc_53219_32 items to the general IStandardComboMember
 * interface. All storage and conversion live in the base class. The explicit members only re-type
 * the selection and the list of choices.
 */
#region Using

using HMI.Core;
using Components.Contract;
using System.Collections.Generic;
using System.Xml.Serialization;
using TextResources;

#endregion

namespace MFC400S.ER2_0_2
{
	public class FmtInfgdc_53219_32_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, FmtInfgdc_53219_32_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public FmtInfgdc_53219_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_53219_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_53219_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_53219_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Interface view of the current selection, backed by the typed ValueAsCombo of the base
		/// class.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
		{
			get
			{
				return this.ValueAsCombo;
			}
			set
			{
				// The cast throws InvalidCastException for a member that is not a
				// FmtInfgdc_53219_32_Item. A null value is stored as null.
				this.ValueAsCombo = (FmtInfgdc_53219_32_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields each base item, so callers see the same objects in the same order
				// without a copied list.
				foreach(var value in this.AllValues)
				{
					yield return value;
				}
			}
		}
	}
}
