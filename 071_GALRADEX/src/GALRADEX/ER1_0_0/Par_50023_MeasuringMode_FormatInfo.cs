/*
 * Exposes the four members of a combo enum as item objects that are built lazily and read their
 * format data through the inherited ValuesGetter and TextResourceManager. Each accessor creates
 * its item on first read, stores it in the matching public field and returns that same instance
 * afterwards, so All and direct property reads share instances. All walks the accessors in
 * declaration order, so enumerating it also builds any item not yet created.
 */
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides all format information for the values enum.
    /// </summary>
    public class Par_50023_MeasuringMode_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Null until the matching accessor first runs; a value assigned here from outside is what
        /// the accessor then returns.
        /// </summary>
        public Par_50023_MeasuringMode_FormatInfo_Item<T> _EItem_MODE_DIRECT_Text;
        public Par_50023_MeasuringMode_FormatInfo_Item<T> _EItem_MODE_TBF_AUTOMATIC_Text;
        public Par_50023_MeasuringMode_FormatInfo_Item<T> _EItem_MODE_TBF_FULL_Text;
        public Par_50023_MeasuringMode_FormatInfo_Item<T> _EItem_MODE_DIRECT_PLUS_Text;


        public Par_50023_MeasuringMode_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        /// <summary>
        /// The id handed to the item is the property name with a lowercase leading e, for example
        /// eItem_MODE_DIRECT_Text, and the item passes it to the converter on each field read.
        /// </summary>
        public Par_50023_MeasuringMode_FormatInfo_Item<T> EItem_MODE_DIRECT_Text { get { return _EItem_MODE_DIRECT_Text ?? (_EItem_MODE_DIRECT_Text = new Par_50023_MeasuringMode_FormatInfo_Item<T>(ValuesGetter, @"eItem_MODE_DIRECT_Text", TextResourceManager)); } }
        public Par_50023_MeasuringMode_FormatInfo_Item<T> EItem_MODE_TBF_AUTOMATIC_Text { get { return _EItem_MODE_TBF_AUTOMATIC_Text ?? (_EItem_MODE_TBF_AUTOMATIC_Text = new Par_50023_MeasuringMode_FormatInfo_Item<T>(ValuesGetter, @"eItem_MODE_TBF_AUTOMATIC_Text", TextResourceManager)); } }
        public Par_50023_MeasuringMode_FormatInfo_Item<T> EItem_MODE_TBF_FULL_Text { get { return _EItem_MODE_TBF_FULL_Text ?? (_EItem_MODE_TBF_FULL_Text = new Par_50023_MeasuringMode_FormatInfo_Item<T>(ValuesGetter, @"eItem_MODE_TBF_FULL_Text", TextResourceManager)); } }
        public Par_50023_MeasuringMode_FormatInfo_Item<T> EItem_MODE_DIRECT_PLUS_Text { get { return _EItem_MODE_DIRECT_PLUS_Text ?? (_EItem_MODE_DIRECT_PLUS_Text = new Par_50023_MeasuringMode_FormatInfo_Item<T>(ValuesGetter, @"eItem_MODE_DIRECT_PLUS_Text", TextResourceManager)); } }

        /// <summary>
        /// Yields four items, DIRECT first and DIRECT_PLUS last; the order comes from the yield
        /// statements, not from any item's Value.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Par_50023_MeasuringMode_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_MODE_DIRECT_Text;
                yield return EItem_MODE_TBF_AUTOMATIC_Text;
                yield return EItem_MODE_TBF_FULL_Text;
                yield return EItem_MODE_DIRECT_PLUS_Text;
            }
        }
    }
}
