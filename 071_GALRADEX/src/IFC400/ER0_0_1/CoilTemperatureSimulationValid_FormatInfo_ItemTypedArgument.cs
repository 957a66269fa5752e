/*
 * Exposes a combo argument whose items are CoilTemperatureSimulationValid_FormatInfo_Item objects
 * through the general IStandardComboMember interface, forwarding each interface member to the base
 * class.
 */
using System.Collections.Generic;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	public class CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CoilTemperatureSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {

		public CoilTemperatureSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CoilTemperatureSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CoilTemperatureSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CoilTemperatureSimulationValid_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
			get { return base.ValueAsCombo; }
			// Casts the incoming member back to the concrete item type, so a member of any other
			// class throws InvalidCastException, while null passes the cast.
			set { base.ValueAsCombo = (CoilTemperatureSimulationValid_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
			// Re-yields the base list lazily, one item at a time, typed as the interface.
			get { foreach (CoilTemperatureSimulationValid_FormatInfo_Item<T> e in base.AllValues) yield return e; }
		}

	}

}
