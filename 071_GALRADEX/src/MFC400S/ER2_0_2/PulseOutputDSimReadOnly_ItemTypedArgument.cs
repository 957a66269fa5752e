/*
 * Adapts the combo argument built on PulseOutputDSimReadOnly_Item<T> to the interface typed on
 * IStandardComboMember<T>, forwarding reads and writes to the base class.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class PulseOutputDSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutputDSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public PulseOutputDSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutputDSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<PulseOutputDSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<PulseOutputDSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{ }

		/// <summary>
		/// The setter downcasts, so assigning a member of any other item class throws
		/// InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (PulseOutputDSimReadOnly_Item<T>)value; }
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// AllValues binds to the inherited member, so each enumeration walks the base list
				// again, lazily.
				foreach (var e in AllValues)
				{
					yield return e;
				}
			}
		}
	}
}
