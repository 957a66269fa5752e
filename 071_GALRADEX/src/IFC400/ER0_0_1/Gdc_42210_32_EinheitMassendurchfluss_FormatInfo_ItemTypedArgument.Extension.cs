/*
 * Gives the typed argument a constructor that passes the argument, the text resource manager, both
 * item conversions and the sequence of all items to ComboTypedArgument unchanged.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T>
    {
        /// <summary>
        /// The constructor body is empty, so any checks on these arguments are left to the base.
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
    }
}
