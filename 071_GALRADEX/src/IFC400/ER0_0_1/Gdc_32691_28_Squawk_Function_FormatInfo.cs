/*
 * Holds the three entries of one enum-like list for the Squawk function, each a
 * Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> that is built the first time its property is
 * read. All three items receive the same inherited ValuesGetter and TextResourceManager and differ
 * only in their key. All exposes them in key order 0, 1, 2.
 */
using System.Collections.Generic;

namespace IFC400.ER0_0_1
{
    public class Gdc_32691_28_Squawk_Function_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase,
                                                         TextResources.ILocalizable
    {
        /// <summary>
        /// The three fields start null. A property fills its field on first read, and a field set
        /// to null is rebuilt on the next read.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> _Gdc_32691_36_0_Text;
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> _Gdc_32691_36_1_Text;
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> _Gdc_32691_36_2_Text;

        /// <summary>
        /// Passes name, environment and textResourceManager to EnumBase unchanged; no item is
        /// created here.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The key "gdc_32691_36_0_Text" becomes the item's id, which it pairs with field names
        /// such as "Name" or "Value" when calling EnumFieldConverter. A wrong key therefore points
        /// every field of the entry at other data.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> Gdc_32691_36_0_Text => _Gdc_32691_36_0_Text ?? 
                                                                                (_Gdc_32691_36_0_Text = 
                                                                                    new Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>(ValuesGetter, "gdc_32691_36_0_Text", TextResourceManager));
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> Gdc_32691_36_1_Text => _Gdc_32691_36_1_Text ?? 
                                                                                (_Gdc_32691_36_1_Text = 
                                                                                    new Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>(ValuesGetter, "gdc_32691_36_1_Text", TextResourceManager));
        /// <summary>
        /// This is the third and last entry, which All yields after the other two.
        /// </summary>
        public Gdc_32691_28_Squawk_Function_FormatInfo_Item<T> Gdc_32691_36_2_Text => _Gdc_32691_36_2_Text ?? 
                                                                                (_Gdc_32691_36_2_Text = 
                                                                                    new Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>(ValuesGetter, "gdc_32691_36_2_Text", TextResourceManager));

        public IEnumerable<Gdc_32691_28_Squawk_Function_FormatInfo_Item<T>> All
        {
            // Deferred: each enumeration reads the three properties anew, so it builds any item
            // not yet created and returns cached ones otherwise.
            get
            {
                yield return Gdc_32691_36_0_Text;
                yield return Gdc_32691_36_1_Text;
                yield return Gdc_32691_36_2_Text;
            }
        }
    }
}
