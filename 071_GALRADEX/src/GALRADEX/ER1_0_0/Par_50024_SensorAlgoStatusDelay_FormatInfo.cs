/*
 * Exposes the eight members of a combo enum as lazily created item objects, one per delay choice,
 * all sharing the inherited ValuesGetter and TextResourceManager. An accessor builds its item on
 * first read and caches it in the matching public field, so each later read, and each pass over
 * All, returns the same instance. All yields the items in declaration order, running through the
 * accessors, so a full enumeration creates every item that is still missing. Items are not created
 * in the constructor, which only passes its arguments to the base class.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides all format information for the values enum.
    /// </summary>
    public class Par_50024_SensorAlgoStatusDelay_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Backing fields for the accessors below; each stays null until first access, and any
        /// value placed here from outside is returned as is.
        /// </summary>
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_0_SEC_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_10_SEC_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_20_SEC_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_30_SEC_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_1_MIN_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_2_MIN_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_5_MIN_Text;
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> _EItem_ERR_DELAY_15_MIN_Text;


        /// <summary>
        /// Only forwards to EnumBase; the ValuesGetter and TextResourceManager used by the
        /// accessors come from that base.
        /// </summary>
        public Par_50024_SensorAlgoStatusDelay_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// On first read the null check fails, an item is built with id eItem_ERR_DELAY_0_SEC_Text
        /// and assigned to the field, and that assignment's value is returned; a second read finds
        /// the field set and skips construction.
        /// </summary>
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_0_SEC_Text { get { return _EItem_ERR_DELAY_0_SEC_Text ?? (_EItem_ERR_DELAY_0_SEC_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_0_SEC_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_10_SEC_Text { get { return _EItem_ERR_DELAY_10_SEC_Text ?? (_EItem_ERR_DELAY_10_SEC_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_10_SEC_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_20_SEC_Text { get { return _EItem_ERR_DELAY_20_SEC_Text ?? (_EItem_ERR_DELAY_20_SEC_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_20_SEC_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_30_SEC_Text { get { return _EItem_ERR_DELAY_30_SEC_Text ?? (_EItem_ERR_DELAY_30_SEC_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_30_SEC_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_1_MIN_Text { get { return _EItem_ERR_DELAY_1_MIN_Text ?? (_EItem_ERR_DELAY_1_MIN_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_1_MIN_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_2_MIN_Text { get { return _EItem_ERR_DELAY_2_MIN_Text ?? (_EItem_ERR_DELAY_2_MIN_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_2_MIN_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_5_MIN_Text { get { return _EItem_ERR_DELAY_5_MIN_Text ?? (_EItem_ERR_DELAY_5_MIN_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_5_MIN_Text", TextResourceManager)); } }
        public Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T> EItem_ERR_DELAY_15_MIN_Text { get { return _EItem_ERR_DELAY_15_MIN_Text ?? (_EItem_ERR_DELAY_15_MIN_Text = new Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(ValuesGetter, @"eItem_ERR_DELAY_15_MIN_Text", TextResourceManager)); } }

        /// <summary>
        /// Yields eight items, from the 0 second entry to the 15 minute entry, in the order of the
        /// yield statements; that order is not derived from the items' Value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ERR_DELAY_0_SEC_Text;
                yield return EItem_ERR_DELAY_10_SEC_Text;
                yield return EItem_ERR_DELAY_20_SEC_Text;
                yield return EItem_ERR_DELAY_30_SEC_Text;
                // Stopping enumeration early, for example after the first four items, leaves the
                // minute entries uncreated until read elsewhere.
                yield return EItem_ERR_DELAY_1_MIN_Text;
                yield return EItem_ERR_DELAY_2_MIN_Text;
                yield return EItem_ERR_DELAY_5_MIN_Text;
                yield return EItem_ERR_DELAY_15_MIN_Text;
            }
        }
    }
}
