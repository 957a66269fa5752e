/*
 * Holds the ten entries of one enum-like list for Hardware_B, each a
 * Gdc_42097_32_Hardware_B_FormatInfo_Item<T> built on demand. A property creates its item on first
 * read, giving it the inherited ValuesGetter and TextResourceManager with the item's own lowercase
 * key. The item is kept in the matching public field, so later reads return the same object. All
 * lists the ten entries in key order 0 to 9 through the properties, so enumerating it builds any
 * entry still missing. Every item shares one getter and differs only in its key.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
    public class Gdc_42097_32_Hardware_B_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase,
                                                         TextResources.ILocalizable
    {
        /// <summary>
        /// All ten fields start null. A non-null value written from outside is returned instead of
        /// a built item, and resetting one to null makes the next read build a new one.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_0_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_1_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_2_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_3_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_4_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_5_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_6_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_7_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_8_Text;
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> _Gdc_42097_36_9_Text;

        /// <summary>
        /// Only forwards name, environment and textResourceManager to EnumBase; no entry exists
        /// until its property is read.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// For example, the first read sees a null field, builds the item with key
        /// "gdc_42097_36_0_Text", stores it and returns it; later reads return the stored object.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_0_Text => _Gdc_42097_36_0_Text ?? 
                                                                                (_Gdc_42097_36_0_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_0_Text", TextResourceManager));
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_1_Text => _Gdc_42097_36_1_Text ?? 
                                                                                (_Gdc_42097_36_1_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_1_Text", TextResourceManager));
        /// <summary>
        /// Each key is its property name with the leading letter lowercased, and the item uses it
        /// as the id for all its field lookups.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_2_Text => _Gdc_42097_36_2_Text ?? 
                                                                                (_Gdc_42097_36_2_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_2_Text", TextResourceManager));
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_3_Text => _Gdc_42097_36_3_Text ?? 
                                                                                (_Gdc_42097_36_3_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_3_Text", TextResourceManager));
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_4_Text => _Gdc_42097_36_4_Text ?? 
                                                                                (_Gdc_42097_36_4_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_4_Text", TextResourceManager));
        /// <summary>
        /// Like every entry here, this property builds at most one item while its field stays set.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_5_Text => _Gdc_42097_36_5_Text ?? 
                                                                                (_Gdc_42097_36_5_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_5_Text", TextResourceManager));
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_6_Text => _Gdc_42097_36_6_Text ?? 
                                                                                (_Gdc_42097_36_6_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_6_Text", TextResourceManager));
        /// <summary>
        /// Entries 7 to 9 repeat the pattern with their own key and field.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_7_Text => _Gdc_42097_36_7_Text ?? 
                                                                                (_Gdc_42097_36_7_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_7_Text", TextResourceManager));
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_8_Text => _Gdc_42097_36_8_Text ?? 
                                                                                (_Gdc_42097_36_8_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_8_Text", TextResourceManager));
        /// <summary>
        /// This is the tenth and last entry, key "gdc_42097_36_9_Text", which All yields last.
        /// </summary>
        public Gdc_42097_32_Hardware_B_FormatInfo_Item<T> Gdc_42097_36_9_Text => _Gdc_42097_36_9_Text ?? 
                                                                                (_Gdc_42097_36_9_Text = 
                                                                                    new Gdc_42097_32_Hardware_B_FormatInfo_Item<T>(ValuesGetter, "gdc_42097_36_9_Text", TextResourceManager));

        public IEnumerable<Gdc_42097_32_Hardware_B_FormatInfo_Item<T>> All
        {
            // This is an iterator. Reading All builds nothing, and an enumeration stopped early
            // leaves the later entries unbuilt.
            get
            {
                // Going through the property rather than the field means an entry never read
                // before is built instead of yielded as null.
                yield return Gdc_42097_36_0_Text;
                yield return Gdc_42097_36_1_Text;
                yield return Gdc_42097_36_2_Text;
                yield return Gdc_42097_36_3_Text;
                yield return Gdc_42097_36_4_Text;
                yield return Gdc_42097_36_5_Text;
                yield return Gdc_42097_36_6_Text;
                yield return Gdc_42097_36_7_Text;
                yield return Gdc_42097_36_8_Text;
                // After this tenth yield the sequence ends; a new entry needs a field, a property
                // and a yield here.
                yield return Gdc_42097_36_9_Text;
            }
        }
    }
}
