/*
 * Binds an argument to the NE107 category items so it can be read and set as a combo selection.
 * The base class does the work using the supplied conversions and item list. The two explicit
 * members expose the same selection and list through the general IStandardComboMember interface.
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
	public class FmtInf_EGM_NE107_Category_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, FmtInf_EGM_NE107_Category_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		public FmtInf_EGM_NE107_Category_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInf_EGM_NE107_Category_Item<T>> toComboMember, TypedArgumentConversion<FmtInf_EGM_NE107_Category_Item<T>, T> fromComboMember, IEnumerable<FmtInf_EGM_NE107_Category_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Returns the base class's typed selection viewed through the interface type.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
		{
			get
			{
				return this.ValueAsCombo;
			}
			set
			{
				// The cast accepts only this enumeration's item type. Any other
				// IStandardComboMember implementation throws InvalidCastException, while null
				// passes through as null.
				this.ValueAsCombo = (FmtInf_EGM_NE107_Category_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields the base list's items one at a time as interface values, walking the base
				// list again on each enumeration.
				foreach(var value in this.AllValues)
				{
					yield return value;
				}
			}
		}
	}
}
