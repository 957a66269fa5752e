/*
 * Supplies the item constructor, which only stores the values getter, the id and the text resource
 * manager. Nothing is fetched until one of the item's properties is read.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core.ContractGeneration;
    using TextResources;


    public partial class Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>
    {

        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
