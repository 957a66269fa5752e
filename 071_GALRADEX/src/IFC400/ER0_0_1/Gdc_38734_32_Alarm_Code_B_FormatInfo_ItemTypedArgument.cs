/*
 * Adapts the ComboTypedArgument over the concrete entry type to the IStandardComboMember<T> form
 * of IComboTypedArgument. Code holding only the interface can then get and set the selection and
 * list every choice.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>> allValues)
			:base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// An IStandardComboMember<T> of any other class throws InvalidCastException here; null
			// is passed through.
			set { ValueAsCombo = (Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>) value; }
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			// Each enumeration walks the base AllValues again; nothing is copied into a list.
			get { foreach (var item in AllValues) { yield return item; } }
		}
	}

}
