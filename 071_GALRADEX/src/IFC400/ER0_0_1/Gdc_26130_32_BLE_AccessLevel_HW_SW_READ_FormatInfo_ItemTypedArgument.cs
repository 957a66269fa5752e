/*
 * Wraps an argument as a combo whose members are the item type from the matching _Item file, with
 * the conversions between T and an item and the full list of items handed to the base class. It
 * also exposes the same value and member list through the general IComboTypedArgument interface
 * over IStandardComboMember<T>, forwarding both to the base implementation.
 */
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
	public class Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
	{
		public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get
			{
				return ValueAsCombo;
			}
			
			set
			{
				// The cast requires the concrete item type; any other IStandardComboMember<T>
				// implementation throws InvalidCastException, while null passes through to the
				// base setter.
				ValueAsCombo = (Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>)value;
			}
		}
		
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the base list lazily, so each enumeration walks base.AllValues afresh
				// and reflects whatever that sequence holds at that time.
				foreach(var item in base.AllValues)
				{
					yield return item;
				}
			}
		}
	}
}
