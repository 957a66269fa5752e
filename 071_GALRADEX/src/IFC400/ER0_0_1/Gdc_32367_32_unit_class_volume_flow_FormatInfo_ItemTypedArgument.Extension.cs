/*
 * Gives the typed argument a constructor that hands the argument, the text resource manager, both
 * conversions between T and the item type, and the sequence of all items to ComboTypedArgument
 * unchanged.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T>
    {
        /// <summary>
        /// The constructor body is empty, so any checking of these arguments happens in the base.
        /// </summary>
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
    }
}
