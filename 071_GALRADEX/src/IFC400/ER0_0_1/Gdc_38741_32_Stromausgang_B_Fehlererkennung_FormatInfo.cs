/*
 * Holds the two entries of one choice list, each created on first read from ValuesGetter, a fixed
 * id and TextResourceManager and then reused. All lists them in a fixed order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
	public class Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>
			_Gdc_38741_36_0_Text,
			_Gdc_38741_36_1_Text;
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo (
			string name,
			IEnvironment environment,
			ITextResourceManager textResourceManager
		)
			: base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// The ?? assignment creates the entry once; the id string is what the entry later hands to
		/// EnumFieldConverter with each field name.
		/// </summary>
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T> Gdc_38741_36_0_Text => _Gdc_38741_36_0_Text ?? ( _Gdc_38741_36_0_Text = new Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>( ValuesGetter, "gdc_38741_36_0_Text", TextResourceManager ) );
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T> Gdc_38741_36_1_Text => _Gdc_38741_36_1_Text ?? ( _Gdc_38741_36_1_Text = new Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>( ValuesGetter, "gdc_38741_36_1_Text", TextResourceManager ) );

		public IEnumerable<Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>> All
		{
			get
			{
				// Runs only when enumerated, so enumeration itself creates missing entries; the
				// order is 0, then 1.
				yield return Gdc_38741_36_0_Text;
				yield return Gdc_38741_36_1_Text;
			}
		}
	}

}
