/*
 * Holds the two choices for the units conversion text. Each is created on first read from the base
 * class's ValuesGetter and TextResourceManager, using an id that names the item, and is then
 * cached in its public field. All yields both items in a fixed order. Because of the caching, the
 * combo argument's value lookup and its list of choices compare and return the same item
 * instances.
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

    public class QuickSetup_ConversionTypeUnitsText_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing field for the cached item, which stays null until the property is first read.
        /// </summary>
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T> _EItem_ConversionTypeVolumeUnitText_Text;
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T> EItem_ConversionTypeVolumeUnitText_Text
        {
            get
            {
                // The id passed here is the key the item uses with the ValuesGetter to read its
                // Name, Help, Value, Image and ExtraInformation fields.
                return this._EItem_ConversionTypeVolumeUnitText_Text ?? (this._EItem_ConversionTypeVolumeUnitText_Text = new QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTypeVolumeUnitText_Text", TextResourceManager));
            }
        }

        public QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T> _EItem_ConversionTypeVolumeFlowUnitText_Text;
        public QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T> EItem_ConversionTypeVolumeFlowUnitText_Text
        {
            get
            {
                return this._EItem_ConversionTypeVolumeFlowUnitText_Text ?? (this._EItem_ConversionTypeVolumeFlowUnitText_Text = new QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTypeVolumeFlowUnitText_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Forwards the name and collaborators to EnumBase. Items are created later, on demand.
        /// </summary>
        public QuickSetup_ConversionTypeUnitsText_FormatInfo(String name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// A lazy iterator over the two items. Enumerating it creates any that do not exist yet.
        /// </summary>
        public IEnumerable<QuickSetup_ConversionTypeUnitsText_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ConversionTypeVolumeUnitText_Text;
                yield return EItem_ConversionTypeVolumeFlowUnitText_Text;
            }
        }
    }
}
