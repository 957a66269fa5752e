/*
 * Combo argument for the unit format items of a velocity unit selector. The ComboTypedArgument
 * base converts between the raw T value and an item using the two supplied conversions and the
 * list of all items. This class re-exposes the value and the list through the IStandardComboMember
 * form of IComboTypedArgument.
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
    public class UnitSelector_Velocity_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, UnitSelector_Velocity_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public UnitSelector_Velocity_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, UnitSelector_Velocity_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<UnitSelector_Velocity_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<UnitSelector_Velocity_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// The setter casts the incoming member to the concrete item type, so a different
        /// IStandardComboMember implementation throws InvalidCastException. Null is passed on.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (UnitSelector_Velocity_FormatInfo_Item<T>)value; }
        /// <summary>
        /// Re-yields every base item lazily as the interface type, so the base AllValues is walked
        /// again on each enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in AllValues) yield return value; yield break; } }
    }
}
