/*
 * Holds the two choices of a combo value as lazily built items, each keyed by a text id and
 * reading its fields through the base class's ValuesGetter and text resource manager.
 * CoilTemperatureSimulation_ES builds one of these for an argument and passes All both as the list
 * of choices and as the set it searches when it converts a raw value.
 */
using System.Collections;
using System.Collections.Generic;

using HMI.Core;
using Contract = HMI.Core.ContractGeneration;

using TextResources;
using Components.Contract;

namespace IFC400.ER0_0_1
{
	public class CoilTemperatureSimulationValid_FormatInfo<T> : Contract.EnumBase, ILocalizable {

		public CoilTemperatureSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public CoilTemperatureSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;

		public CoilTemperatureSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text {
			// Built on first read and then cached, so every later read and every pass over All
			// return this same instance.
			get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new CoilTemperatureSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue0_Text", this.TextResourceManager)); }
		}

		public CoilTemperatureSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

		public CoilTemperatureSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text {
			get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new CoilTemperatureSimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue1_Text", this.TextResourceManager)); }
		}

		public IEnumerable<CoilTemperatureSimulationValid_FormatInfo_Item<T>> All {
			get { 
				yield return SimulationValidValue0_Text;
				yield return SimulationValidValue1_Text;
			}
		}

	}

}
