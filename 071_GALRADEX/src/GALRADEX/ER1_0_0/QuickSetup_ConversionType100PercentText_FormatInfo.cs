/*
 * Holds the three choices for the 100-percent conversion text, each identified by its own id
 * string. Each item is created on first read from the ValuesGetter and TextResourceManager
 * available from the EnumBase base class. It is then cached in a public field, so repeated reads
 * and repeated enumerations of All return the same instances. All yields the items in a fixed
 * order, and a combo argument built from it sees them in that order.
 */
#pragma warning disable

namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.ResourceManager;
    using TextResources;

    public class QuickSetup_ConversionType100PercentText_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing field for the cached item, which stays null until the property is first read.
        /// </summary>
        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> _EItem_ConversionType100PercentVolumeText_Text;
        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> EItem_ConversionType100PercentVolumeText_Text
        {
            get
            {
                // The id string is handed to the item together with the shared ValuesGetter. Each
                // item in this container gets a different id.
                return this._EItem_ConversionType100PercentVolumeText_Text ?? (this._EItem_ConversionType100PercentVolumeText_Text = new QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType100PercentVolumeText_Text", TextResourceManager));
            }
        }

        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> _EItem_ConversionType100PercentVolumeFlowText_Text;
        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> EItem_ConversionType100PercentVolumeFlowText_Text
        {
            get
            {
                return this._EItem_ConversionType100PercentVolumeFlowText_Text ?? (this._EItem_ConversionType100PercentVolumeFlowText_Text = new QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType100PercentVolumeFlowText_Text", TextResourceManager));
            }
        }

        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> _EItem_ConversionType100PercentLevelText_Text;
        public QuickSetup_ConversionType100PercentText_FormatInfo_Item<T> EItem_ConversionType100PercentLevelText_Text
        {
            get
            {
                return this._EItem_ConversionType100PercentLevelText_Text ?? (this._EItem_ConversionType100PercentLevelText_Text = new QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionType100PercentLevelText_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Passes the container name and collaborators straight to EnumBase. No items are created
        /// here.
        /// </summary>
        public QuickSetup_ConversionType100PercentText_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// A lazy iterator: each pass reads the three properties, so it creates any missing items
        /// and otherwise returns the cached ones.
        /// </summary>
        public IEnumerable<QuickSetup_ConversionType100PercentText_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ConversionType100PercentVolumeText_Text;
                yield return EItem_ConversionType100PercentVolumeFlowText_Text;
                yield return EItem_ConversionType100PercentLevelText_Text;
            }
        }
    }
}
