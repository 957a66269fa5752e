/*
 * Exposes the two localized entries of a conversion-table on/off choice as items, each tied to a
 * resource key, the base class's ValuesGetter and the text resource manager. Each item is built on
 * first read, and All lists them in a fixed order.
 */
using System.Collections.Generic;
using TextResources;
using HMI.Core.ContractGeneration;
using HMI.Core;

namespace GALRADEX.ER1_0_0
{ 
    public class QuickSetupIsConversionTableWanted_FormatInfo<T> : EnumBase, ILocalizable
    {
        public QuickSetupIsConversionTableWanted_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) 
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// <see cref="TextResource.Value"/>
        /// </summary>
        public QuickSetupIsConversionTableWanted_FormatInfo_Item<T> EItem_QuickSetupConversionOff_Text => _EItem_QuickSetupConversionOff_Text ?? (_EItem_QuickSetupConversionOff_Text = new QuickSetupIsConversionTableWanted_FormatInfo_Item<T>(ValuesGetter, "eItem_QuickSetupConversionOff_Text", TextResourceManager));
        public QuickSetupIsConversionTableWanted_FormatInfo_Item<T> _EItem_QuickSetupConversionOff_Text;

        /// <summary>
        /// <see cref="TextResource.Value"/>
        /// </summary>
        public QuickSetupIsConversionTableWanted_FormatInfo_Item<T> EItem_QuickSetupConversionOn_Text => _EItem_QuickSetupConversionOn_Text ?? (_EItem_QuickSetupConversionOn_Text = new QuickSetupIsConversionTableWanted_FormatInfo_Item<T>(ValuesGetter, "eItem_QuickSetupConversionOn_Text", TextResourceManager));
        public QuickSetupIsConversionTableWanted_FormatInfo_Item<T> _EItem_QuickSetupConversionOn_Text;

        public IEnumerable<QuickSetupIsConversionTableWanted_FormatInfo_Item<T>> All
        {
            get
            {
                // Off comes first and On second, and each yield goes through the lazy property, so
                // enumerating All creates any item not yet built.
                yield return EItem_QuickSetupConversionOff_Text;
                yield return EItem_QuickSetupConversionOn_Text;
            }
        }
	}
}
