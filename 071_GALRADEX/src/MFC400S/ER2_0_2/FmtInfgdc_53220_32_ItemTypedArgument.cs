/*
 * Lets a combo-typed argument over the gdc_53220_32 items be used through the general
 * IStandardComboMember interface. The base class holds the argument, the conversions and the item
 * list. The two explicit members re-expose the selection and the choices under the interface type.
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
	public class FmtInfgdc_53220_32_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, FmtInfgdc_53220_32_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public FmtInfgdc_53220_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_53220_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_53220_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_53220_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Exposes the base class's typed selection as an IStandardComboMember.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
		{
			get
			{
				return this.ValueAsCombo;
			}
			set
			{
				// Casting back to the concrete item type throws InvalidCastException for any other
				// member type, while null is assigned unchanged.
				this.ValueAsCombo = (FmtInfgdc_53220_32_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Streams the base items as interface values; each enumeration walks the base
				// sequence again.
				foreach(var value in this.AllValues)
				{
					yield return value;
				}
			}
		}
	}
}
