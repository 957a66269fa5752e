/*
 * Wraps a combo argument over the mass-flow unit entries so that it can also be used through the
 * generic IComboTypedArgument interface over IStandardComboMember<T>, forwarding to the typed base
 * members.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace IFC400.ER0_0_1
{
	public class Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
	{
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get => base.ValueAsCombo;
			// The explicit cast throws InvalidCastException when given a combo member of any other
			// type; null passes through.
			set => base.ValueAsCombo = (Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>)value;
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Re-yields the base values one by one, so the typed sequence can be exposed as
				// the interface type.
				foreach (var v in base.AllValues) yield return v;
			}
		}
	}
}
