/*
 * Supplies the item constructor, which only stores the values getter, the id and the text resource
 * manager. Nothing is converted until an item property is first read.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core.ContractGeneration;
    using TextResources;


    public partial class Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>
    {

        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
