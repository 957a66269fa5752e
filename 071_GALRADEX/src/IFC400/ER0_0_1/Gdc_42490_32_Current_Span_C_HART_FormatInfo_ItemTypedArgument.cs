/*
 * Presents an argument as a combo of this enumeration's items under the IComboTypedArgument<T,
 * IStandardComboMember<T>> contract. The constructor passes every input to the base
 * ComboTypedArgument, and the two members below only change the static item type.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
		public Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return base.ValueAsCombo;
			}
			set {
				// Only this item class, or null, passes the cast. Another implementation of the
				// interface throws InvalidCastException.
				base.ValueAsCombo = (Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>) value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// The items are re-yielded one by one as the interface type, and the base sequence
				// is read only during iteration.
				foreach (Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> e in base.AllValues) {
					yield return e;
				}
			}
		}
	}
}
