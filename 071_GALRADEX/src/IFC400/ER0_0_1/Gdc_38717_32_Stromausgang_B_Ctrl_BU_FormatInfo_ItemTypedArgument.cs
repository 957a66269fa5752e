/*
 * Adapts a ComboTypedArgument over the concrete entry type to IComboTypedArgument<T,
 * IStandardComboMember<T>>. Callers that only know the interface can then read and set the
 * selected entry and list every choice, while the base class keeps working with the concrete type.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T,Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>,T> fromComboMember, IEnumerable<Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>> allValues)
			:base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// The cast throws InvalidCastException for an IStandardComboMember<T> of any other
			// class; null passes through unchanged.
			set { ValueAsCombo = (Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>) value; }
		}
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			// Deferred, so the base AllValues is enumerated again each time this sequence is.
			get { foreach (var item in AllValues) { yield return item; } }
		}
	}

}
