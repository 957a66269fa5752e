/*
 * Holds the two entries of one choice list and builds each one lazily on first read from
 * ValuesGetter, its id string and TextResourceManager. All yields them in a fixed order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
	public class Gdc_38734_32_Alarm_Code_B_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>
			_Gdc_38734_36_0_Text,
			_Gdc_38734_36_1_Text;
		public Gdc_38734_32_Alarm_Code_B_FormatInfo (
			string name,
			IEnvironment environment,
			ITextResourceManager textResourceManager
		)
			: base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// Built only while the backing field is null, so every later read returns the same
		/// instance.
		/// </summary>
		public Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T> Gdc_38734_36_0_Text => _Gdc_38734_36_0_Text ?? ( _Gdc_38734_36_0_Text = new Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>( ValuesGetter, "gdc_38734_36_0_Text", TextResourceManager ) );
		public Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T> Gdc_38734_36_1_Text => _Gdc_38734_36_1_Text ?? ( _Gdc_38734_36_1_Text = new Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>( ValuesGetter, "gdc_38734_36_1_Text", TextResourceManager ) );

		public IEnumerable<Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>> All
		{
			get
			{
				// Enumerating creates any entry not yet built; the yield order 0, 1 sets the order
				// of the list.
				yield return Gdc_38734_36_0_Text;
				yield return Gdc_38734_36_1_Text;
			}
		}
	}

}
