/*
 * Holds the nine entries of one enumeration, with ids from gdc_44080_36_0_Text to
 * gdc_44080_36_8_Text. Each entry property creates its item on the first read, using the
 * ValuesGetter and TextResourceManager inherited from EnumBase, and stores it in the matching
 * public field. Every later read returns that same instance. All yields the nine entries in index
 * order through the same getters, so iterating it is what builds any entry not yet read.
 */
using System.Collections.Generic;
using HMI.Core;

using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{

	public class Gdc_44080_32_DevVar_C_analog_FormatInfo<T> : EnumBase, TextResources.ILocalizable {
		
/// <summary>
/// These fields are public, so outside code may read them before any getter runs and then see null.
/// Code that assigns one also replaces the item the getter would build. Reading through the
/// properties is what guarantees a built item.
/// </summary>
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_0_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_1_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_2_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_3_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_4_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_5_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_6_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_7_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> _Gdc_44080_36_8_Text;
public Gdc_44080_32_DevVar_C_analog_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_0_Text {
			get {
				// The ?? with assignment creates the item only while the field is null. The id
				// passed is the entry name with a lower-case first letter, and the item uses it as
				// its lookup key.
				return _Gdc_44080_36_0_Text ?? (_Gdc_44080_36_0_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_0_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_1_Text {
			get {
				return _Gdc_44080_36_1_Text ?? (_Gdc_44080_36_1_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_1_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_2_Text {
			get {
				return _Gdc_44080_36_2_Text ?? (_Gdc_44080_36_2_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_2_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_3_Text {
			get {
				return _Gdc_44080_36_3_Text ?? (_Gdc_44080_36_3_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_3_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_4_Text {
			get {
				return _Gdc_44080_36_4_Text ?? (_Gdc_44080_36_4_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_4_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_5_Text {
			get {
				return _Gdc_44080_36_5_Text ?? (_Gdc_44080_36_5_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_5_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_6_Text {
			get {
				return _Gdc_44080_36_6_Text ?? (_Gdc_44080_36_6_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_6_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_7_Text {
			get {
				return _Gdc_44080_36_7_Text ?? (_Gdc_44080_36_7_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_7_Text", TextResourceManager));
			}
		}
public Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T> Gdc_44080_36_8_Text {
			get {
				return _Gdc_44080_36_8_Text ?? (_Gdc_44080_36_8_Text = new Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>(ValuesGetter, "gdc_44080_36_8_Text", TextResourceManager));
			}
		}

		/// <summary>
		/// Entries are produced one at a time on demand. For example, taking the first three
		/// elements builds items 0, 1 and 2 and leaves items 3 to 8 unbuilt. Enumerating All twice
		/// gives the same nine instances in the same order.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Gdc_44080_32_DevVar_C_analog_FormatInfo_Item<T>> All {
			get {
				yield return Gdc_44080_36_0_Text;
				yield return Gdc_44080_36_1_Text;
				yield return Gdc_44080_36_2_Text;
				yield return Gdc_44080_36_3_Text;
				yield return Gdc_44080_36_4_Text;
				yield return Gdc_44080_36_5_Text;
				yield return Gdc_44080_36_6_Text;
				yield return Gdc_44080_36_7_Text;
				yield return Gdc_44080_36_8_Text;
			}
		}
	}
}
