/*
 * Adapts a ComboTypedArgument over the concrete entry type to IComboTypedArgument<T,
 * IStandardComboMember<T>>. Callers that know only the interface can then read and change the
 * selected entry and enumerate every choice through the base class.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>> allValues)
			:base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// The downcast throws InvalidCastException for any IStandardComboMember<T> that is not
			// this entry class; null passes through.
			set { ValueAsCombo = (Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>) value; }
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			// Deferred: each enumeration re-walks the base AllValues.
			get { foreach (var item in AllValues) { yield return item; } }
		}
	}

}
