/*
 * Adapts a combo argument over FlowVelocitySimulationValid_FormatInfo_Item values to
 * IComboTypedArgument with IStandardComboMember members, so code that knows only the interface can
 * read and set the chosen item.
 */
using System.Collections.Generic;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	public class FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, FlowVelocitySimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {

		public FlowVelocitySimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FlowVelocitySimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<FlowVelocitySimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<FlowVelocitySimulationValid_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
			get { return base.ValueAsCombo; }
			// Setting a member that is not of the concrete item class throws InvalidCastException
			// before the base class sees it.
			set { base.ValueAsCombo = (FlowVelocitySimulationValid_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
			// Yields the base list one item at a time; nothing is copied up front.
			get { foreach (FlowVelocitySimulationValid_FormatInfo_Item<T> e in base.AllValues) yield return e; }
		}

	}

}
