/*
 * Defines a fixed set of eight combo entries for one parameter. Each entry is an item object
 * created on first access and kept in a public backing field. Every item is built from the
 * ValuesGetter and TextResourceManager members inherited from EnumBase plus a string id, which the
 * item later uses to look up its own fields. The All sequence walks the eight properties in
 * declaration order, so enumerating it builds any item not yet created and returns the same
 * instances on every later pass.
 */
#nullable enable

using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0 {
    public class Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T> : EnumBase, ILocalizable {

        /// <summary>
        /// Passes all three arguments straight to EnumBase; no item is built here, so construction
        /// itself does no lookups.
        /// </summary>
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Each of these properties follows one pattern: if the backing field is null, build an
        /// item with the inherited ValuesGetter, a fixed id string and the inherited
        /// TextResourceManager, store it and return it. Once the field is non-null, the getter
        /// returns whatever it holds without building again. The id string is the only thing that
        /// differs between the eight items.
        /// </summary>
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_NO_FRAC_DIGIT_Text {
            get { return _EItem_NO_FRAC_DIGIT_Text ?? (_EItem_NO_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_NO_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_ONE_FRAC_DIGIT_Text {
            get { return _EItem_ONE_FRAC_DIGIT_Text ?? (_EItem_ONE_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_ONE_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_TWO_FRAC_DIGIT_Text {
            get { return _EItem_TWO_FRAC_DIGIT_Text ?? (_EItem_TWO_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_TWO_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_THREE_FRAC_DIGIT_Text {
            get { return _EItem_THREE_FRAC_DIGIT_Text ?? (_EItem_THREE_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_THREE_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_FOUR_FRAC_DIGIT_Text {
            get { return _EItem_FOUR_FRAC_DIGIT_Text ?? (_EItem_FOUR_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FOUR_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_FIVE_FRAC_DIGIT_Text {
            get { return _EItem_FIVE_FRAC_DIGIT_Text ?? (_EItem_FIVE_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FIVE_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_SIX_FRAC_DIGIT_Text {
            get { return _EItem_SIX_FRAC_DIGIT_Text ?? (_EItem_SIX_FRAC_DIGIT_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_SIX_FRAC_DIGIT_Text", TextResourceManager)); }
        }
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> EItem_AUTOMATIC_Text {
            get { return _EItem_AUTOMATIC_Text ?? (_EItem_AUTOMATIC_Text = new Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_AUTOMATIC_Text", TextResourceManager)); }
        }

        /// <summary>
        /// Yields lazily in a fixed order, so a caller that stops after the first two entries
        /// leaves the later items unbuilt. Because each yield goes through a caching getter, two
        /// full passes return the same eight references.
        /// </summary>
        public IEnumerable<Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>> All {
            get {
                yield return EItem_NO_FRAC_DIGIT_Text;
                yield return EItem_ONE_FRAC_DIGIT_Text;
                yield return EItem_TWO_FRAC_DIGIT_Text;
                yield return EItem_THREE_FRAC_DIGIT_Text;
                yield return EItem_FOUR_FRAC_DIGIT_Text;
                yield return EItem_FIVE_FRAC_DIGIT_Text;
                yield return EItem_SIX_FRAC_DIGIT_Text;
                yield return EItem_AUTOMATIC_Text;
            }
        }

        /// <summary>
        /// Each backing field starts null and is filled by its matching property on first read;
        /// these fields are public, so outside code can read or replace a cached item directly.
        /// </summary>
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_NO_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_ONE_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_TWO_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_THREE_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_FOUR_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_FIVE_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_SIX_FRAC_DIGIT_Text;
        public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T> _EItem_AUTOMATIC_Text;
    }

}

#nullable restore
