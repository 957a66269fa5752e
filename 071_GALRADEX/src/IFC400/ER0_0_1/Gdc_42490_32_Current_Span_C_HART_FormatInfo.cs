/*
 * Holds the two entries of one enumeration, with ids gdc_42490_36_0_Text and gdc_42490_36_1_Text.
 * Each entry is built on its first read from the inherited ValuesGetter and TextResourceManager,
 * then kept in its public field. All yields entry 0, then entry 1, through those getters.
 */
using System.Collections.Generic;
using HMI.Core;

using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{

	public class Gdc_42490_32_Current_Span_C_HART_FormatInfo<T> : EnumBase, TextResources.ILocalizable {
		
public Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> _Gdc_42490_36_0_Text;
public Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> _Gdc_42490_36_1_Text;
public Gdc_42490_32_Current_Span_C_HART_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
public Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> Gdc_42490_36_0_Text {
			get {
				return _Gdc_42490_36_0_Text ?? (_Gdc_42490_36_0_Text = new Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>(ValuesGetter, "gdc_42490_36_0_Text", TextResourceManager));
			}
		}
public Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T> Gdc_42490_36_1_Text {
			get {
				return _Gdc_42490_36_1_Text ?? (_Gdc_42490_36_1_Text = new Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>(ValuesGetter, "gdc_42490_36_1_Text", TextResourceManager));
			}
		}

		public System.Collections.Generic.IEnumerable<Gdc_42490_32_Current_Span_C_HART_FormatInfo_Item<T>> All {
			get {
				// Iteration is deferred, so stopping after the first element leaves entry 1
				// unbuilt.
				yield return Gdc_42490_36_0_Text;
				yield return Gdc_42490_36_1_Text;
			}
		}
	}
}
