/*
 * Wraps an argument as a combo over this enumeration's items. It exposes the argument through
 * IComboTypedArgument<T, IStandardComboMember<T>> by forwarding each member to the base
 * ComboTypedArgument.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
		public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return base.ValueAsCombo;
			}
			set {
				// The cast accepts only this item class or null. Any other IStandardComboMember<T>
				// implementation throws InvalidCastException here.
				base.ValueAsCombo = (Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>) value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// The base sequence is enumerated only when the caller iterates, one element at a
				// time.
				foreach (Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> e in base.AllValues) {
					yield return e;
				}
			}
		}
	}
}
