/*
 * Gives the typed argument a constructor that forwards the argument, the text resource manager,
 * both conversions and the sequence of all items to ComboTypedArgument without change.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T>
    {
        /// <summary>
        /// The toComboMember conversion maps a T to an item, and fromComboMember maps an item back
        /// to a T.
        /// </summary>
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
    }
}
