/*
 * Enumeration with three fixed members, each an item built on first access from this object's
 * ValuesGetter and TextResourceManager and a lower-case id string. The id is what the item later
 * uses to look up its name, help, value, image and extra information, so it must match the key
 * under which those values are stored. Once built, an item is kept in its backing field and
 * returned again on later reads. All yields the three members in declaration order, going through
 * the properties, so enumerating it creates any member not yet built.
 */
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using Components.Contract;

namespace IFC400.ER0_0_1
{
	public class Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Gdc_26131_36_0_Text
		/// </summary>
		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> Gdc_26131_36_0_Text
		{
			get
			{
				// The null-coalescing assignment creates the item only when the backing field is
				// null and returns the stored instance afterwards.
				return _Gdc_26131_36_0_Text??(_Gdc_26131_36_0_Text = new Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_26131_36_0_Text", TextResourceManager));
			}
		}

		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> _Gdc_26131_36_0_Text;
		
		/// <summary>
		/// Gdc_26131_36_1_Text
		/// </summary>
		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> Gdc_26131_36_1_Text
		{
			get
			{
				// The id differs from the property name only by its lower-case first letter.
				return _Gdc_26131_36_1_Text??(_Gdc_26131_36_1_Text = new Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_26131_36_1_Text", TextResourceManager));
			}
		}

		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> _Gdc_26131_36_1_Text;
		
		/// <summary>
		/// Gdc_26131_36_2_Text
		/// </summary>
		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> Gdc_26131_36_2_Text
		{
			get
			{
				return _Gdc_26131_36_2_Text??(_Gdc_26131_36_2_Text = new Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>(this.ValuesGetter, "gdc_26131_36_2_Text", TextResourceManager));
			}
		}

		public Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T> _Gdc_26131_36_2_Text;
		
		/// <summary>
		/// The complete set of enumeration values
		/// </summary>
		public IEnumerable<Gdc_26131_32_BLE_AccessLevel_HW_SW_FULL_FormatInfo_Item<T>> All
		{
			get
			{
				// Goes through the lazy properties rather than the fields, so the fields are never
				// yielded as null and repeated enumeration returns the same three instances.
				yield return Gdc_26131_36_0_Text;
				yield return Gdc_26131_36_1_Text;
				yield return Gdc_26131_36_2_Text;
				
			}
		}
	}
}
