/*
 * Builds a fixed pair of item objects on demand. Each property creates its item on first read from
 * the inherited ValuesGetter and TextResourceManager plus a lowercase key, then returns that same
 * instance. All walks both properties in declared order.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
    public class Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase,
                                                         TextResources.ILocalizable
    {
        /// <summary>
        /// These fields back the lazy properties and start null. Because they are public, a
        /// non-null value assigned from outside is what the property returns instead of a built
        /// item.
        /// </summary>
        public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T> _Gdc_26130_36_0_Text;
        public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T> _Gdc_26130_36_1_Text;

        public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The ?? yields the stored item once it exists. Otherwise the assignment expression both
        /// stores and returns the new item, so construction runs only once per instance.
        /// </summary>
        public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T> Gdc_26130_36_0_Text => _Gdc_26130_36_0_Text ?? 
                                                                                (_Gdc_26130_36_0_Text = 
                                                                                    new Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>(ValuesGetter, "gdc_26130_36_0_Text", TextResourceManager));
        public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T> Gdc_26130_36_1_Text => _Gdc_26130_36_1_Text ?? 
                                                                                (_Gdc_26130_36_1_Text = 
                                                                                    new Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>(ValuesGetter, "gdc_26130_36_1_Text", TextResourceManager));

        public IEnumerable<Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T>> All
        {
            // This is an iterator, so reading All builds nothing; each enumeration pass goes
            // through the properties, yielding item 0 and then item 1.
            get
            {
                yield return Gdc_26130_36_0_Text;
                yield return Gdc_26130_36_1_Text;
            }
        }
    }
}
