/*
 * Binds an argument to this enumeration's item type and presents it under IComboTypedArgument<T,
 * IStandardComboMember<T>>. All state and conversion logic stays in the base ComboTypedArgument.
 * This class only widens the items to the interface or narrows them back to the concrete class.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
		public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return base.ValueAsCombo;
			}
			set {
				// Narrowing cast: a member from another IStandardComboMember<T> implementation
				// throws InvalidCastException, and null is passed to the base as is.
				base.ValueAsCombo = (Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>) value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// Each base item is yielded as the interface type, and nothing is read until the
				// caller iterates.
				foreach (Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> e in base.AllValues) {
					yield return e;
				}
			}
		}
	}
}
