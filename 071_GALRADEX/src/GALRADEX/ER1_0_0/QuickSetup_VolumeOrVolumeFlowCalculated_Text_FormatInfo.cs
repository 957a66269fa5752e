/*
 * Holds the two named options of one format list. Each option is built on first read from its id,
 * the ValuesGetter member and the TextResourceManager, and is then cached. All yields them in a
 * fixed order, volume text first and volume-flow text second. A FirstOrDefault lookup over All
 * therefore picks the volume item when both carry the same Value.
 */
namespace GALRADEX.ER1_0_0
{
    public partial class QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        
        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> _EItem_VolumeCalculatedText_Text;
        
        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> _EItem_VolumeFlowCalculatedText_Text;
        
        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }

        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> EItem_VolumeCalculatedText_Text
        {
            get
            {
                // The id string is what the item later hands to the converter together with each
                // field name to fetch that field's data.
                return _EItem_VolumeCalculatedText_Text ?? (_EItem_VolumeCalculatedText_Text = new QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>(ValuesGetter, "eItem_VolumeCalculatedText_Text", TextResourceManager));
            }
        }

        public QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T> EItem_VolumeFlowCalculatedText_Text
        {
            get
            {
                return _EItem_VolumeFlowCalculatedText_Text ?? (_EItem_VolumeFlowCalculatedText_Text = new QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>(ValuesGetter, "eItem_VolumeFlowCalculatedText_Text", TextResourceManager));
            }
        }

        public System.Collections.Generic.IEnumerable<QuickSetup_VolumeOrVolumeFlowCalculated_Text_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_VolumeCalculatedText_Text;
                yield return EItem_VolumeFlowCalculatedText_Text;
            }
        }
    }
}
