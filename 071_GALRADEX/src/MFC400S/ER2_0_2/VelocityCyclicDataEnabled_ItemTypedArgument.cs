/*
 * Binds an argument to the combo items of one enumeration. The ComboTypedArgument base maps
 * between the raw T value and an item using the supplied conversions and item list. This class
 * adds the IStandardComboMember view of the value and the list.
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
    public class VelocityCyclicDataEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, VelocityCyclicDataEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
    {
        public VelocityCyclicDataEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, VelocityCyclicDataEnabled_Item<T>> toComboMember, TypedArgumentConversion<VelocityCyclicDataEnabled_Item<T>, T> fromComboMember, IEnumerable<VelocityCyclicDataEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        /// <summary>
        /// Assignment casts to the concrete item type, so a foreign IStandardComboMember throws
        /// InvalidCastException, while null passes through.
        /// </summary>
        IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (VelocityCyclicDataEnabled_Item<T>)value; }
        /// <summary>
        /// Yields the base items lazily as the interface type, so the base AllValues is walked
        /// again on each enumeration.
        /// </summary>
        IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in AllValues) yield return value; yield break; } }
    }
}
