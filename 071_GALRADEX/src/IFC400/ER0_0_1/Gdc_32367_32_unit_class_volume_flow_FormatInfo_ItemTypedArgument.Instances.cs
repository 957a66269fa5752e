/*
 * Lets this combo argument be used as an IComboTypedArgument over IStandardComboMember<T> by
 * mapping both interface members onto the base's ValueAsCombo and AllValues.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
   
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        /// <summary>
        /// The setter casts to the concrete item type. A member of any other
        /// IStandardComboMember&lt;T&gt; class throws InvalidCastException, while null passes the
        /// cast.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>)value; }
        
        /// <summary>
        /// The base AllValues is read again on each enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T> gdc_32367_32_unit_class_volume_flow_formatinfo_item in AllValues) { yield return gdc_32367_32_unit_class_volume_flow_formatinfo_item; } } }

    }
}
