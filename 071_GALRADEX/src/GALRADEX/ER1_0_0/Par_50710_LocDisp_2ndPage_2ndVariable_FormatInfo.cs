/*
 * Lists eight combo entries, keyed from eItem_OUTPUT_REFLECTION_Text to
 * eItem_OUTPUT_GLOBAL_TOTALISER_Text, as lazily built Par_50710 entry objects. Each property
 * creates its entry from the inherited ValuesGetter and TextResourceManager on first read and
 * caches it in a public field. All walks the properties in a fixed order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Because the backing fields are public, outside code can swap an entry in; the property
    /// returns whatever non-null entry the field holds.
    /// </summary>
    public class Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Each field stays null until its property is first read, then keeps that one entry.
        /// </summary>
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;

        /// <summary>
        /// Adds nothing to EnumBase beyond its constructor arguments; entries depend on the
        /// inherited ValuesGetter and TextResourceManager.
        /// </summary>
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {

        }



        /// <summary>
        /// Null-coalescing lazy creation: for example, the first read of
        /// EItem_OUTPUT_TEMPERATURE_Text builds an entry keyed "eItem_OUTPUT_TEMPERATURE_Text" and
        /// stores it, and later reads return that entry.
        /// </summary>
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text => _EItem_OUTPUT_REFLECTION_Text ?? (_EItem_OUTPUT_REFLECTION_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text => _EItem_OUTPUT_LEVEL_Text ?? (_EItem_OUTPUT_LEVEL_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text => _EItem_OUTPUT_DISTANCE_Text ?? (_EItem_OUTPUT_DISTANCE_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text => _EItem_OUTPUT_CONVERSION_Text ?? (_EItem_OUTPUT_CONVERSION_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text => _EItem_OUTPUT_ULLAGE_CONV_Text ?? (_EItem_OUTPUT_ULLAGE_CONV_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text => _EItem_OUTPUT_TOTALISER1_Text ?? (_EItem_OUTPUT_TOTALISER1_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text => _EItem_OUTPUT_TEMPERATURE_Text ?? (_EItem_OUTPUT_TEMPERATURE_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager));
        public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text => _EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (_EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager));

        /// <summary>
        /// Deferred: entries are only created as enumeration reaches them. Each pass yields the
        /// same cached objects, eight in all, in this order.
        /// </summary>
        public IEnumerable<Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_OUTPUT_REFLECTION_Text;
                yield return EItem_OUTPUT_LEVEL_Text;
                yield return EItem_OUTPUT_DISTANCE_Text;
                yield return EItem_OUTPUT_CONVERSION_Text;
                yield return EItem_OUTPUT_ULLAGE_CONV_Text;
                yield return EItem_OUTPUT_TOTALISER1_Text;
                yield return EItem_OUTPUT_TEMPERATURE_Text;
                yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text;
            }
        }

    }
    // -------------------------

}
