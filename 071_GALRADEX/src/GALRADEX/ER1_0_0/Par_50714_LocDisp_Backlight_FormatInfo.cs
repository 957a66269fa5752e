/*
 * Defines two combo entries for one parameter. Each entry is an item created on first read from
 * the inherited ValuesGetter and TextResourceManager plus a fixed id string. The item is then
 * cached in a public field and returned by the same property on every later read.
 */
#nullable enable

using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0 {
    public class Par_50714_LocDisp_Backlight_FormatInfo<T> : EnumBase, ILocalizable {

        public Par_50714_LocDisp_Backlight_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public Par_50714_LocDisp_Backlight_FormatInfo_Item<T> EItem_OFF_Text {
            get { return _EItem_OFF_Text ?? (_EItem_OFF_Text = new Par_50714_LocDisp_Backlight_FormatInfo_Item<T>(ValuesGetter, "eItem_OFF_Text", TextResourceManager)); }
        }
        public Par_50714_LocDisp_Backlight_FormatInfo_Item<T> EItem_ON_Text {
            get { return _EItem_ON_Text ?? (_EItem_ON_Text = new Par_50714_LocDisp_Backlight_FormatInfo_Item<T>(ValuesGetter, "eItem_ON_Text", TextResourceManager)); }
        }

        /// <summary>
        /// Yields the two items in declaration order through the caching getters, so every pass
        /// returns the same two instances.
        /// </summary>
        public IEnumerable<Par_50714_LocDisp_Backlight_FormatInfo_Item<T>> All {
            get {
                yield return EItem_OFF_Text;
                yield return EItem_ON_Text;
            }
        }

        public Par_50714_LocDisp_Backlight_FormatInfo_Item<T> _EItem_OFF_Text;
        public Par_50714_LocDisp_Backlight_FormatInfo_Item<T> _EItem_ON_Text;
    }

}

#nullable restore
