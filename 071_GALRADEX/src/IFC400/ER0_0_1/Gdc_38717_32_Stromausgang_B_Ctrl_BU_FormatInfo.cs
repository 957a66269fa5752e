/*
 * Holds the three entries of one choice list and hands them out lazily: each property builds its
 * entry on first read from ValuesGetter, a fixed id string and TextResourceManager, then keeps
 * returning that same instance.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
	public class Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Backing fields for the three entries; each stays null until its property is first read.
		/// </summary>
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>
			_Gdc_38717_36_0_Text,
			_Gdc_38717_36_1_Text,
			_Gdc_38717_36_2_Text;
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo (
			string name,
			IEnvironment environment,
			ITextResourceManager textResourceManager
		)
			: base(name, environment, textResourceManager)
		{}

		/// <summary>
		/// The ?? assignment builds the entry only while the field is null; the id string is what
		/// the entry later passes to EnumFieldConverter together with each field name.
		/// </summary>
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T> Gdc_38717_36_0_Text => _Gdc_38717_36_0_Text ?? ( _Gdc_38717_36_0_Text = new Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>( ValuesGetter, "gdc_38717_36_0_Text", TextResourceManager ) );
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T> Gdc_38717_36_1_Text => _Gdc_38717_36_1_Text ?? ( _Gdc_38717_36_1_Text = new Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>( ValuesGetter, "gdc_38717_36_1_Text", TextResourceManager ) );
		public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T> Gdc_38717_36_2_Text => _Gdc_38717_36_2_Text ?? ( _Gdc_38717_36_2_Text = new Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>( ValuesGetter, "gdc_38717_36_2_Text", TextResourceManager ) );

		public IEnumerable<Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>> All
		{
			get
			{
				// The iterator runs only when enumerated, so entries are created on first
				// enumeration, and the yield order 0, 1, 2 fixes the list order.
				yield return Gdc_38717_36_0_Text;
				yield return Gdc_38717_36_1_Text;
				yield return Gdc_38717_36_2_Text;
			}
		}
	}

}
