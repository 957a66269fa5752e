/*
 * Combo argument for the unit format items of one density unit selector. The base
 * ComboTypedArgument maps between the raw T value and an item using the two given conversions and
 * the full item list. This class adds the IStandardComboMember view that IComboTypedArgument
 * requires.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Argument typed implementation
    /// </summary>
    public class UnitSelector_Density_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitSelector_Density_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public UnitSelector_Density_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitSelector_Density_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitSelector_Density_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitSelector_Density_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Reading returns the base's current item. Writing casts to the concrete item type, which
        /// throws InvalidCastException for a foreign IStandardComboMember and lets null through.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (UnitSelector_Density_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Yields each base item as an IStandardComboMember, lazily, so the base list is walked
        /// again on every enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in AllValues) yield return value; yield break; } }
    }
}
