/*
 * Exposes this combo argument through IComboTypedArgument over IStandardComboMember<T> by routing
 * both interface members to the base's ValueAsCombo and AllValues.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
   
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {

        /// <summary>
        /// Setting a value casts it to the concrete item class, so a value of another
        /// IStandardComboMember&lt;T&gt; type throws InvalidCastException. Null is accepted.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>)value; }
        
        /// <summary>
        /// The base AllValues is re-read on each enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T> gdc_42202_32_einheitgeschwindigkeit_formatinfo_item in AllValues) { yield return gdc_42202_32_einheitgeschwindigkeit_formatinfo_item; } } }

    }
}
