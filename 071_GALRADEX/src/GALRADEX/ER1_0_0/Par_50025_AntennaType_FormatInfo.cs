/*
 * Exposes the two members of a combo enum as lazily created, cached item objects built from the
 * inherited ValuesGetter and TextResourceManager; All yields both in declaration order through
 * their accessors.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides all format information for the values enum.
    /// </summary>
    public class Par_50025_AntennaType_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        public Par_50025_AntennaType_FormatInfo_Item<T> _EItem_GALRADEX_ANTENNA_DN40_Text;
        public Par_50025_AntennaType_FormatInfo_Item<T> _EItem_GALRADEX_ANTENNA_DN70_Text;


        public Par_50025_AntennaType_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// First read builds the item with id eItem_GALRADEX_ANTENNA_DN40_Text and stores it in the
        /// public field; later reads return the stored instance.
        /// </summary>
        public Par_50025_AntennaType_FormatInfo_Item<T> EItem_GALRADEX_ANTENNA_DN40_Text { get { return _EItem_GALRADEX_ANTENNA_DN40_Text ?? (_EItem_GALRADEX_ANTENNA_DN40_Text = new Par_50025_AntennaType_FormatInfo_Item<T>(ValuesGetter, @"eItem_GALRADEX_ANTENNA_DN40_Text", TextResourceManager)); } }
        public Par_50025_AntennaType_FormatInfo_Item<T> EItem_GALRADEX_ANTENNA_DN70_Text { get { return _EItem_GALRADEX_ANTENNA_DN70_Text ?? (_EItem_GALRADEX_ANTENNA_DN70_Text = new Par_50025_AntennaType_FormatInfo_Item<T>(ValuesGetter, @"eItem_GALRADEX_ANTENNA_DN70_Text", TextResourceManager)); } }

        public System.Collections.Generic.IEnumerable<Par_50025_AntennaType_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_GALRADEX_ANTENNA_DN40_Text;
                yield return EItem_GALRADEX_ANTENNA_DN70_Text;
            }
        }
    }
}
