/*
 * Builds the enum container for the verification feature and a combo-typed argument that uses it.
 * The container creates one item per member on first access. Each item gets the base's
 * ValuesGetter, a fixed id string and the TextResourceManager. All yields the items in a fixed
 * order. The typed argument passes those items to its base together with the conversions it is
 * given. It then exposes its selected value and item list again through the standard combo-member
 * interface, so callers can use it without knowing the concrete item type.
 */
using TextResources;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Enumeration Fmt_verificationFeature
	/// </summary>
	public class Fmt_verificationFeature<T> : HMI.Core.ContractGeneration.EnumBase, ILocalizable
	{
		/// <summary>
		/// These public fields start as null and are filled by the properties below, so code that
		/// reads a field directly before the property has run sees null.
		/// </summary>
		public Fmt_verificationFeature_Item<T> _Tp_VerificationNotAvailable;
		public Fmt_verificationFeature_Item<T> _Tp_VerificationAvailable;
		/// <summary>
		/// Constructs an instance from component name and component's instance.
		/// </summary>
		public Fmt_verificationFeature(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// The ?? caches the first instance, so later reads return the same item and its lazily
		/// parsed fields are converted only once; the id string is the key the item passes with
		/// each field name to EnumFieldConverter.
		/// </summary>
		public Fmt_verificationFeature_Item<T> Tp_VerificationNotAvailable { get { return this._Tp_VerificationNotAvailable ?? (this._Tp_VerificationNotAvailable = new Fmt_verificationFeature_Item<T>(ValuesGetter, "tp_VerificationNotAvailable", TextResourceManager)); } }
	
		public Fmt_verificationFeature_Item<T> Tp_VerificationAvailable { get { return this._Tp_VerificationAvailable ?? (this._Tp_VerificationAvailable = new Fmt_verificationFeature_Item<T>(ValuesGetter, "tp_VerificationAvailable", TextResourceManager)); } }
	
		/// <summary>
		/// All values.
		/// </summary>
		public System.Collections.Generic.IEnumerable<Fmt_verificationFeature_Item<T>> All
		{
			// Iterator body: the items are created during enumeration, not when All is read, and
			// always come out as not-available first, then available.
			get
			{
				yield return Tp_VerificationNotAvailable;
				yield return Tp_VerificationAvailable;
			}
		}
	}
	/// <summary>
	/// Argument's type for complex type Fmt_verificationFeature_ItemTypedArgument
	/// </summary>
	public class Fmt_verificationFeature_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, Fmt_verificationFeature_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
	{
		/// <summary>
		/// Create the argument.
		/// </summary>
		public Fmt_verificationFeature_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Fmt_verificationFeature_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Fmt_verificationFeature_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<Fmt_verificationFeature_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}
	
		/// <summary>
		/// For combo's interface.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// Any IStandardComboMember that is not a Fmt_verificationFeature_Item throws
			// InvalidCastException here; null passes the cast unchanged.
			set { ValueAsCombo = (Fmt_verificationFeature_Item<T>)value; }
		}
	
		/// <summary>
		/// For combo's interface.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Yields the base's concrete items one at a time as the interface type, lazily,
				// with no intermediate collection.
				foreach (var item in AllValues)
				{
					yield return item;
				}
			}
		}
	}
}
