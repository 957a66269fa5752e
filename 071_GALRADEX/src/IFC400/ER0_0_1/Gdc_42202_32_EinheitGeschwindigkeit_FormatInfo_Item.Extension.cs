/*
 * Supplies the item constructor, which only keeps the values getter, the id and the text resource
 * manager. Field data is fetched later, when a property of the item is first read.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core.ContractGeneration;
    using TextResources;


    public partial class Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>
    {

        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
        {
            this.dataGetter = dataGetter;
            this.id = id;
            this.textResourceManager = textResourceManager;
        }
    }
}
