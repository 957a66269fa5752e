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


    public partial class Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        /// <summary>
        /// The setter casts to the concrete item class, so a value of another
        /// IStandardComboMember&lt;T&gt; type throws InvalidCastException, while null passes the
        /// cast.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>)value; }
        
        /// <summary>
        /// Each enumeration reads the base AllValues again.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> gdc_42210_32_einheitmassendurchfluss_formatinfo_item in AllValues) { yield return gdc_42210_32_einheitmassendurchfluss_formatinfo_item; } } }

    }
}
