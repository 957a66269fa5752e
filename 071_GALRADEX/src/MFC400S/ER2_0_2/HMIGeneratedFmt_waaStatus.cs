/*
 * Builds the enum container for the waaStatus values and a combo-typed argument that uses it. The
 * container has four members. Each member is created on first access from the base's ValuesGetter,
 * a fixed id and the TextResourceManager. All yields the four members in index order. The typed
 * argument passes them, together with the caller's conversions, to its base and exposes them again
 * through the standard combo-member interface.
 */
using TextResources;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Enumeration Fmt_waaStatus
	/// </summary>
	public class Fmt_waaStatus<T> : HMI.Core.ContractGeneration.EnumBase, ILocalizable
	{
		/// <summary>
		/// These public fields stay null until the matching property is read; only the properties
		/// fill them.
		/// </summary>
		public Fmt_waaStatus_Item<T> _Tp_waaStatus_0;
		public Fmt_waaStatus_Item<T> _Tp_waaStatus_1;
		public Fmt_waaStatus_Item<T> _Tp_waaStatus_2;
		public Fmt_waaStatus_Item<T> _Tp_waaStatus_3;
		/// <summary>
		/// Constructs an instance from component name and component's instance.
		/// </summary>
		public Fmt_waaStatus(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Lazily creates and caches the item. For example, reading Tp_waaStatus_2.Value later
		/// calls EnumFieldConverter&lt;int&gt;.Convert(ValuesGetter, "tp_waaStatus_2", "Value")
		/// once and reuses the result.
		/// </summary>
		public Fmt_waaStatus_Item<T> Tp_waaStatus_0 { get { return this._Tp_waaStatus_0 ?? (this._Tp_waaStatus_0 = new Fmt_waaStatus_Item<T>(ValuesGetter, "tp_waaStatus_0", TextResourceManager)); } }
	
		public Fmt_waaStatus_Item<T> Tp_waaStatus_1 { get { return this._Tp_waaStatus_1 ?? (this._Tp_waaStatus_1 = new Fmt_waaStatus_Item<T>(ValuesGetter, "tp_waaStatus_1", TextResourceManager)); } }
	
		public Fmt_waaStatus_Item<T> Tp_waaStatus_2 { get { return this._Tp_waaStatus_2 ?? (this._Tp_waaStatus_2 = new Fmt_waaStatus_Item<T>(ValuesGetter, "tp_waaStatus_2", TextResourceManager)); } }
	
		public Fmt_waaStatus_Item<T> Tp_waaStatus_3 { get { return this._Tp_waaStatus_3 ?? (this._Tp_waaStatus_3 = new Fmt_waaStatus_Item<T>(ValuesGetter, "tp_waaStatus_3", TextResourceManager)); } }
	
		/// <summary>
		/// All values.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Fmt_waaStatus_Item<T>> All
		{
			// Iterator body: the items are created as enumeration reaches them, in the order 0, 1,
			// 2, 3.
			get
			{
				yield return Tp_waaStatus_0;
				yield return Tp_waaStatus_1;
				yield return Tp_waaStatus_2;
				yield return Tp_waaStatus_3;
			}
		}
	}
	/// <summary>
	/// Argument's type for complex type Fmt_waaStatus_ItemTypedArgument
	/// </summary>
	public class Fmt_waaStatus_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Fmt_waaStatus_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Create the argument.
		/// </summary>
		public Fmt_waaStatus_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Fmt_waaStatus_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Fmt_waaStatus_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Fmt_waaStatus_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
	
		/// <summary>
		/// For combo's interface.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// A member of any other class throws InvalidCastException here, while null passes
			// through to the base setter.
			set { ValueAsCombo = (Fmt_waaStatus_Item<T>)value; }
		}
	
		/// <summary>
		/// For combo's interface.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields each concrete item as the interface type, lazily and without copying the
				// sequence.
				foreach (var item in AllValues)
				{
					yield return item;
				}
			}
		}
	}
}
