/*
 * Exposes an argument as a combo over this enumeration's items through IComboTypedArgument<T,
 * IStandardComboMember<T>>. The constructor forwards everything to the base ComboTypedArgument.
 * The explicit members below widen items to the interface type or narrow them back.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {
		public Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo {
			get {
				return base.ValueAsCombo;
			}
			set {
				// The narrowing cast accepts only this item class or null. Any other
				// IStandardComboMember<T> implementation throws InvalidCastException.
				base.ValueAsCombo = (Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>) value;
			}
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues {
			get {
				// Deferred: the base AllValues is walked only as the caller iterates, yielding
				// each item as the interface type.
				foreach (Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> e in base.AllValues) {
					yield return e;
				}
			}
		}
	}
}
