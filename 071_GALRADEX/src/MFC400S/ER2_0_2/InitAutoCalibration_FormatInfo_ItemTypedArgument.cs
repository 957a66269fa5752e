/*
 * Wraps a combo-typed argument over InitAutoCalibration_FormatInfo items so it can be handled
 * through the general IStandardComboMember interface. The base class does the storage and
 * conversion using the delegates and item list given to the constructor. The explicit members
 * re-type the selection and the list for interface users.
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
	public class InitAutoCalibration_FormatInfo_ItemTypedArgument<T> : global::HMI.Core.ComboTypedArgument<T, InitAutoCalibration_FormatInfo_Item<T>>, global::HMI.Core.IComboTypedArgument<T, global::HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// All parameters go to the base class; the allValues sequence is what both AllValues
		/// members hand out.
		/// </summary>
		public InitAutoCalibration_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, InitAutoCalibration_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<InitAutoCalibration_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<InitAutoCalibration_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo 
		{
			get
			{
				// Returns the base class's current selection under the interface type.
				return this.ValueAsCombo;
			}
			set
			{
				// Only an InitAutoCalibration_FormatInfo_Item passes this cast; other members
				// throw InvalidCastException, and null is stored as null.
				this.ValueAsCombo = (InitAutoCalibration_FormatInfo_Item<T>)value;
			}
		}
		
		IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields the base items one by one as interface values, keeping their order and
				// identity.
				foreach(var value in this.AllValues)
				{
					yield return value;
				}
			}
		}
	}
}
