/*
 * Holds the two entries of the conversion-table-enable option list, OFF and ON. Each entry is
 * built over the base class's ValuesGetter and TextResourceManager. An entry is created on first
 * access and then reused, so All hands back the same instances every time.
 */
namespace GALRADEX.ER1_0_0
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using HMI.Core;
    using System.Collections.Generic;
    using TextResources;
    using HMIContracts;
    public class Par_50651_ConversionTableEnable_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50651_ConversionTableEnable_FormatInfo_Item<T> _EItem_OFF_Text;
        public Par_50651_ConversionTableEnable_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        public Par_50651_ConversionTableEnable_FormatInfo_Item<T> EItem_OFF_Text
        {
            get
            {
                // The id string selects this entry's data inside the shared getter; the ??
                // operator builds the item only while the field is still null.
                return _EItem_OFF_Text ?? (_EItem_OFF_Text = new Par_50651_ConversionTableEnable_FormatInfo_Item<T>(base.ValuesGetter, "eItem_OFF_Text", base.TextResourceManager));
            }
        }
        public Par_50651_ConversionTableEnable_FormatInfo_Item<T> _EItem_ON_Text;
        public Par_50651_ConversionTableEnable_FormatInfo_Item<T> EItem_ON_Text
        {
            get
            {
                return _EItem_ON_Text ?? (_EItem_ON_Text = new Par_50651_ConversionTableEnable_FormatInfo_Item<T>(base.ValuesGetter, "eItem_ON_Text", base.TextResourceManager));
            }
        }
        /// <summary>
        /// This iterator runs afresh on each enumeration and always yields OFF first, then ON,
        /// creating either one if it has not been built yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50651_ConversionTableEnable_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_OFF_Text;
                yield return EItem_ON_Text;
            }
        }
    }
}
