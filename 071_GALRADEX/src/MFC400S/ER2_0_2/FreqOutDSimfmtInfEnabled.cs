/*
 * Defines a two-member enumeration whose members are created on first read and listed in fixed
 * order. The typed-argument class exposes an argument over those members through the
 * IStandardComboMember<T> interface.
 */
using System.Collections.Generic;


using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;
using Components.Contract;



namespace MFC400S.ER2_0_2
{
	public class FreqOutDSimfmtInfEnabled<T> : EnumBase, 
		ILocalizable
	{
		public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enabled_0 = null;
		public FreqOutDSimfmtInfEnabled_Item<T> _FreqOutDSimtp_Enabled_1 = null;
		public FreqOutDSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}
		public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Enabled_0
		{
			// The member is built once and cached in the public field, keyed by the id string
			// given here.
			get { return _FreqOutDSimtp_Enabled_0 ?? (_FreqOutDSimtp_Enabled_0 = new FreqOutDSimfmtInfEnabled_Item<T>(ValuesGetter, "FreqOutDSimtp_Enabled_0", TextResourceManager)); }
		}
		public FreqOutDSimfmtInfEnabled_Item<T> FreqOutDSimtp_Enabled_1
		{
			get { return _FreqOutDSimtp_Enabled_1 ?? (_FreqOutDSimtp_Enabled_1 = new FreqOutDSimfmtInfEnabled_Item<T>(ValuesGetter, "FreqOutDSimtp_Enabled_1", TextResourceManager)); }
		}
		/// <summary>
		/// Yields member 0 and then member 1; repeated enumerations return the same cached
		/// instances.
		/// </summary>
		public IEnumerable<FreqOutDSimfmtInfEnabled_Item<T>> All
		{
			get
			{
				yield return FreqOutDSimtp_Enabled_0;
				yield return FreqOutDSimtp_Enabled_1;
			}
		}
	}

	public class FreqOutDSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, FreqOutDSimfmtInfEnabled_Item<T>>, 
		IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public FreqOutDSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FreqOutDSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<FreqOutDSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<FreqOutDSimfmtInfEnabled_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return base.ValueAsCombo; }
			// Only members of this item class survive the cast; any other implementation throws
			// InvalidCastException.
			set { base.ValueAsCombo = (FreqOutDSimfmtInfEnabled_Item<T>)value; }
		}
		/// <summary>
		/// Re-yields the base list lazily in the same order.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				foreach (var e in base.AllValues)
					yield return e;
			}
		}
	}
}
