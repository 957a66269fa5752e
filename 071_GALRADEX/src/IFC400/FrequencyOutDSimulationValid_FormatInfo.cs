/*
 * Supplies the two selectable entries of one enumerated format. Each entry is created on first
 * read from the values getter and text resource manager inherited from EnumBase, plus a fixed id
 * string, and is then cached. All yields both entries in a fixed order for callers that list or
 * search them.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class FrequencyOutDSimulationValid_FormatInfo<T>
			: EnumBase, TextResources.ILocalizable
		{
			
			public FrequencyOutDSimulationValid_FormatInfo_Item<T>  SimulationValidValue0_Text
			{
				get
				{
					// The id string, not the property name, is what the entry looks its fields up
					// by.
					return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new FrequencyOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
				}
			}
			public FrequencyOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
			
			public FrequencyOutDSimulationValid_FormatInfo_Item<T>  SimulationValidValue1_Text
			{
				get
				{
					return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new FrequencyOutDSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
				}
			}
			public FrequencyOutDSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
			
			
			public FrequencyOutDSimulationValid_FormatInfo (
				System.String name,
				IEnvironment environment,
				TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
			{
			}
			
			public System.Collections.Generic.IEnumerable<FrequencyOutDSimulationValid_FormatInfo_Item<T>> All
			{
				get
				{
					yield return SimulationValidValue0_Text;
					yield return SimulationValidValue1_Text;
				}
			}
		}
		
	}
}
