/*
 * Offers the two entries of one enumerated format, building each on first access from the
 * inherited values getter and text resource manager with a fixed id, then keeping it. All yields
 * them in a fixed order and, since it goes through the properties, creates any entry not yet
 * built.
 */
namespace IFC400 {
	namespace ER0_0_1 {
		using HMI.Core;
		using HMI.Core.ContractGeneration;
		
		public class Gdc_10020_28_PO_D_Simulation_Control_FormatInfo<T>
			: EnumBase, TextResources.ILocalizable
		{
			
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>  Gdc_10020_36_0_Text
			{
				get
				{
					// The id starts lowercase, unlike the property; it is this string the entry's
					// fields are looked up by.
					return _Gdc_10020_36_0_Text ?? (_Gdc_10020_36_0_Text = new Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_10020_36_0_Text", TextResourceManager));
				}
			}
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T> _Gdc_10020_36_0_Text;
			
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>  Gdc_10020_36_1_Text
			{
				get
				{
					return _Gdc_10020_36_1_Text ?? (_Gdc_10020_36_1_Text = new Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_10020_36_1_Text", TextResourceManager));
				}
			}
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T> _Gdc_10020_36_1_Text;
			
			
			public Gdc_10020_28_PO_D_Simulation_Control_FormatInfo (
				System.String name,
				IEnvironment environment,
				TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
			{
			}
			
			public System.Collections.Generic.IEnumerable<Gdc_10020_28_PO_D_Simulation_Control_FormatInfo_Item<T>> All
			{
				get
				{
					yield return Gdc_10020_36_0_Text;
					yield return Gdc_10020_36_1_Text;
				}
			}
		}
		
	}
}
