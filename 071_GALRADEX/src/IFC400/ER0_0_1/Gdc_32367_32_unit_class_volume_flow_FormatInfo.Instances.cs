/*
 * Exposes four items of this format-info class as properties. Each item is created on first read
 * from the class's ValuesGetter, a fixed id string and its TextResourceManager, then kept in a
 * public field. All yields the same four items in a fixed order.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_32367_32_unit_class_volume_flow_FormatInfo<T>
    {
        /// <summary>
        /// These backing fields are public, so outside code can assign them. A non-null value
        /// placed here is returned by the matching property as it is, and null makes the next read
        /// build a fresh item.
        /// </summary>
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> _Gdc_32367_36_0_Text;
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> _Gdc_32367_36_1_Text;
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> _Gdc_32367_36_2_Text;
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> _Gdc_32367_36_3_Text;

        /// <summary>
        /// The null check and the assignment are not locked, so two threads doing the first read at
        /// once can each build an item, and the last assignment is kept. The id is the property
        /// name with a lower-case first letter.
        /// </summary>
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> Gdc_32367_36_0_Text { get { return _Gdc_32367_36_0_Text ?? (_Gdc_32367_36_0_Text = new Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>(ValuesGetter, "gdc_32367_36_0_Text", TextResourceManager)); } }
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> Gdc_32367_36_1_Text { get { return _Gdc_32367_36_1_Text ?? (_Gdc_32367_36_1_Text = new Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>(ValuesGetter, "gdc_32367_36_1_Text", TextResourceManager)); } }
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> Gdc_32367_36_2_Text { get { return _Gdc_32367_36_2_Text ?? (_Gdc_32367_36_2_Text = new Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>(ValuesGetter, "gdc_32367_36_2_Text", TextResourceManager)); } }
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> Gdc_32367_36_3_Text { get { return _Gdc_32367_36_3_Text ?? (_Gdc_32367_36_3_Text = new Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>(ValuesGetter, "gdc_32367_36_3_Text", TextResourceManager)); } }

        /// <summary>
        /// This is an iterator, so nothing runs until it is enumerated. Each enumeration reads all
        /// four properties again, building any item that does not exist yet and otherwise yielding
        /// the cached instances.
        /// </summary>
        public IEnumerable<Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_32367_36_0_Text;
                yield return Gdc_32367_36_1_Text;
                yield return Gdc_32367_36_2_Text;
                yield return Gdc_32367_36_3_Text;
            }
        }

    }
}
