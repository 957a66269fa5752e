/*
 * Exposes ten entries of one value list as items, one per property, built from the base class's
 * ValuesGetter and TextResourceManager and each keyed by a fixed id string. The first read of a
 * property creates its item and stores it in the matching public field, and later reads return
 * that stored instance. All walks the ten properties in index order, 0 to 9. Enumerating it
 * therefore builds every item not yet created, and two passes yield the same objects.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Defines the FormatInfo of Gdc_42098_32_Hardware_C.
    /// </summary>
    public class Gdc_42098_32_Hardware_C_FormatInfo<T> : EnumBase
    {
        /// <summary>
        /// The fields are public, so outside code can swap an item directly. Writing null makes the
        /// next read of the matching property create a new item, and any reference to the old one
        /// keeps the old cached field values.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_0_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_1_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_2_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_3_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_4_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_5_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_6_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_7_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_8_Text;
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> _Gdc_42098_36_9_Text;
        /// <summary>
        /// Passes everything to EnumBase and creates no items, so a list that is never read holds
        /// only null fields.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The right side of ?? runs only while the field is null, and the assignment's result is
        /// returned in the same expression. Each id follows the property name with its first letter
        /// lowered: for example, property Gdc_42098_36_4_Text reads data under
        /// "gdc_42098_36_4_Text". Renaming a property does not change the id it reads.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_0_Text { get { return _Gdc_42098_36_0_Text ?? (_Gdc_42098_36_0_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_0_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_1_Text { get { return _Gdc_42098_36_1_Text ?? (_Gdc_42098_36_1_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_1_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_2_Text { get { return _Gdc_42098_36_2_Text ?? (_Gdc_42098_36_2_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_2_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_3_Text { get { return _Gdc_42098_36_3_Text ?? (_Gdc_42098_36_3_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_3_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_4_Text { get { return _Gdc_42098_36_4_Text ?? (_Gdc_42098_36_4_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_4_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_5_Text { get { return _Gdc_42098_36_5_Text ?? (_Gdc_42098_36_5_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_5_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_6_Text { get { return _Gdc_42098_36_6_Text ?? (_Gdc_42098_36_6_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_6_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_7_Text { get { return _Gdc_42098_36_7_Text ?? (_Gdc_42098_36_7_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_7_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_8_Text { get { return _Gdc_42098_36_8_Text ?? (_Gdc_42098_36_8_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_8_Text", TextResourceManager)); } }
        public Gdc_42098_32_Hardware_C_FormatInfo_Item<T> Gdc_42098_36_9_Text { get { return _Gdc_42098_36_9_Text ?? (_Gdc_42098_36_9_Text = new Gdc_42098_32_Hardware_C_FormatInfo_Item<T>(ValuesGetter, "gdc_42098_36_9_Text", TextResourceManager)); } }

        public IEnumerable<Gdc_42098_32_Hardware_C_FormatInfo_Item<T>> All
        {
            get //--- start persistent section #MemberGetter
            {
                // This order is the order every consumer of All sees. Adding an entry needs its
                // own field, property and yield line, since nothing here discovers properties
                // automatically.
                yield return Gdc_42098_36_0_Text;
                yield return Gdc_42098_36_1_Text;
                yield return Gdc_42098_36_2_Text;
                yield return Gdc_42098_36_3_Text;
                yield return Gdc_42098_36_4_Text;
                yield return Gdc_42098_36_5_Text;
                yield return Gdc_42098_36_6_Text;
                yield return Gdc_42098_36_7_Text;
                yield return Gdc_42098_36_8_Text;
                yield return Gdc_42098_36_9_Text;
            }//--- end persistent section #MemberGetter
        } // All
    } // Gdc_42098_32_Hardware_C_FormatInfo
}
