/*
 * Lists the two choices of the first coil temperature control argument, each item created lazily
 * from the base class's ValuesGetter under its own text id. The ids start with a lowercase g, and
 * the items look up their fields by that string, not by the property name.
 */
using System.Collections;
using System.Collections.Generic;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using Components.Contract;

namespace IFC400.ER0_0_1
{
	public class Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo<T> : Contract.EnumBase, ILocalizable {

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text {
			get { return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_0_Text", this.TextResourceManager)); }
		}

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;

		public Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text {
			get { return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_01536_36_1_Text", this.TextResourceManager)); }
		}

		public IEnumerable<Gdc_01248_28_SE_SIM_COIL_TEMPERATURE_CTRL_FormatInfo_Item<T>> All {
			get { 
				yield return Gdc_01536_36_0_Text;
				// The order is fixed, so if two items share a Value, the lookup in
				// CoilTemperatureSimulation_ES matches the first of them.
				yield return Gdc_01536_36_1_Text;
			}
		}

	}

}
