/*
 * Lets the first coil temperature control argument be used through the general combo interface.
 * Reads and writes of the chosen item, and the list of choices, go to the base class, with a cast
 * on the way in and an item-by-item re-yield on the way out.
 */
using System.Collections.Generic;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
	public class Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> {

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>> allValues) : 
				base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
		}

		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo {
			get { return base.ValueAsCombo; }
			// A null member passes the cast, while a member of any other class throws
			// InvalidCastException.
			set { base.ValueAsCombo = (Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues {
			get { foreach (Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> e in base.AllValues) yield return e; }
		}

	}

}
