/*
 * Holds the three entries of one enumeration, with ids gdc_42489_36_0_Text through
 * gdc_42489_36_2_Text. Each property creates its item on the first read from the inherited
 * ValuesGetter and TextResourceManager and stores it in the public backing field. All yields the
 * three entries in index order and goes through the same getters, so enumerating it builds any
 * entry not yet built.
 */
using System.Collections.Generic;
using HMI.Core;

using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{

	public class Gdc_42489_32_Current_Span_C_non_HART_FormatInfo<T> : EnumBase, TextResources.ILocalizable {
		
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> _Gdc_42489_36_0_Text;
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> _Gdc_42489_36_1_Text;
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> _Gdc_42489_36_2_Text;
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> Gdc_42489_36_0_Text {
			get {
				// The ?? builds the item only while the field is null. Once it is set, every read
				// returns that same instance.
				return _Gdc_42489_36_0_Text ?? (_Gdc_42489_36_0_Text = new Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>(ValuesGetter, "gdc_42489_36_0_Text", TextResourceManager));
			}
		}
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> Gdc_42489_36_1_Text {
			get {
				return _Gdc_42489_36_1_Text ?? (_Gdc_42489_36_1_Text = new Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>(ValuesGetter, "gdc_42489_36_1_Text", TextResourceManager));
			}
		}
public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> Gdc_42489_36_2_Text {
			get {
				return _Gdc_42489_36_2_Text ?? (_Gdc_42489_36_2_Text = new Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>(ValuesGetter, "gdc_42489_36_2_Text", TextResourceManager));
			}
		}

		public System.Collections.Generic.IEnumerable<Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_42489_36_0_Text;
				yield return Gdc_42489_36_1_Text;
				yield return Gdc_42489_36_2_Text;
			}
		}
	}
}
