/*
 * Holds the four selectable entries of one enumeration, each an item keyed by an id string of the
 * form gdc_38091_36_N_Text, with N from 0 to 3. Each entry property builds its item on first read,
 * handing it the ValuesGetter and TextResourceManager inherited from EnumBase, and then keeps it.
 * Later reads and the All sequence therefore share one instance per entry. All yields the entries
 * in index order.
 */
using System.Collections.Generic;
using HMI.Core;

using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{

	public class Gdc_38091_32_SCO_Polarity_FormatInfo<T> : EnumBase, TextResources.ILocalizable {
		
/// <summary>
/// Backing fields are public. An item assigned here from outside is what the matching getter
/// returns, and the getter then never builds its own.
/// </summary>
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> _Gdc_38091_36_0_Text;
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> _Gdc_38091_36_1_Text;
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> _Gdc_38091_36_2_Text;
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> _Gdc_38091_36_3_Text;
public Gdc_38091_32_SCO_Polarity_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> Gdc_38091_36_0_Text {
			get {
				return _Gdc_38091_36_0_Text ?? (_Gdc_38091_36_0_Text = new Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38091_36_0_Text", TextResourceManager));
			}
		}
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> Gdc_38091_36_1_Text {
			get {
				return _Gdc_38091_36_1_Text ?? (_Gdc_38091_36_1_Text = new Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38091_36_1_Text", TextResourceManager));
			}
		}
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> Gdc_38091_36_2_Text {
			get {
				return _Gdc_38091_36_2_Text ?? (_Gdc_38091_36_2_Text = new Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38091_36_2_Text", TextResourceManager));
			}
		}
public Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T> Gdc_38091_36_3_Text {
			get {
				return _Gdc_38091_36_3_Text ?? (_Gdc_38091_36_3_Text = new Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>(ValuesGetter, "gdc_38091_36_3_Text", TextResourceManager));
			}
		}

		public System.Collections.Generic.IEnumerable<Gdc_38091_32_SCO_Polarity_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_38091_36_0_Text;
				yield return Gdc_38091_36_1_Text;
				yield return Gdc_38091_36_2_Text;
				yield return Gdc_38091_36_3_Text;
			}
		}
	}
}
