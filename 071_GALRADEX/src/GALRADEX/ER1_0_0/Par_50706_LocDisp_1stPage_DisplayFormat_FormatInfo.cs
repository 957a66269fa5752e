/*
 * Holds eight combo items of one enumeration and offers them to a combo argument. Every accessor
 * builds its item on first use from EnumBase's ValuesGetter and TextResourceManager and a fixed id
 * string, and keeps it in a backing field so the same instance comes back afterwards. All yields
 * the eight accessors in declaration order, and the typed-argument class receives such a sequence
 * plus to- and from-item conversions and exposes the selected item and the full list as
 * IStandardComboMember<T>.
 */
namespace GALRADEX.ER1_0_0
{
	using System.Collections.Generic;

	using HMI.Core;
	using HMI.Core.ContractGeneration;

	using TextResources;

	public class Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Public backing fields: code outside the class can read them or pre-assign an item, which
		/// the accessor then returns unchanged; a null value makes the accessor create a fresh
		/// item.
		/// </summary>
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_NO_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_ONE_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_TWO_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_THREE_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_FOUR_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_FIVE_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_SIX_FRAC_DIGIT_Text;
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> _EItem_AUTOMATIC_Text;

		/// <summary>
		/// The constructor only forwards its arguments to EnumBase, which supplies the ValuesGetter
		/// and TextResourceManager the items are built with.
		/// </summary>
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// On the first read ?? finds the field null, builds the item and stores it; the id string
		/// given here is what the item's field lookups are keyed by.
		/// </summary>
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_NO_FRAC_DIGIT_Text => this._EItem_NO_FRAC_DIGIT_Text ?? (this._EItem_NO_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_NO_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_ONE_FRAC_DIGIT_Text => this._EItem_ONE_FRAC_DIGIT_Text ?? (this._EItem_ONE_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_ONE_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_TWO_FRAC_DIGIT_Text => this._EItem_TWO_FRAC_DIGIT_Text ?? (this._EItem_TWO_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_TWO_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_THREE_FRAC_DIGIT_Text => this._EItem_THREE_FRAC_DIGIT_Text ?? (this._EItem_THREE_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_THREE_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_FOUR_FRAC_DIGIT_Text => this._EItem_FOUR_FRAC_DIGIT_Text ?? (this._EItem_FOUR_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FOUR_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_FIVE_FRAC_DIGIT_Text => this._EItem_FIVE_FRAC_DIGIT_Text ?? (this._EItem_FIVE_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_FIVE_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_SIX_FRAC_DIGIT_Text => this._EItem_SIX_FRAC_DIGIT_Text ?? (this._EItem_SIX_FRAC_DIGIT_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_SIX_FRAC_DIGIT_Text", TextResourceManager));

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> EItem_AUTOMATIC_Text => this._EItem_AUTOMATIC_Text ?? (this._EItem_AUTOMATIC_Text = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>(ValuesGetter, "eItem_AUTOMATIC_Text", TextResourceManager));

		/// <summary>
		/// Enumeration is deferred, so items come into being one by one as the iterator reaches
		/// them; stopping early, for instance after the first element, leaves the rest unbuilt, and
		/// a second pass returns the cached instances in the same order.
		/// </summary>
		public IEnumerable<Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>> All
		{
			get
			{
				// The first entry yielded, so it is also the first item a caller such as First()
				// would receive.
				yield return EItem_NO_FRAC_DIGIT_Text;
				yield return EItem_ONE_FRAC_DIGIT_Text;
				yield return EItem_TWO_FRAC_DIGIT_Text;
				yield return EItem_THREE_FRAC_DIGIT_Text;
				yield return EItem_FOUR_FRAC_DIGIT_Text;
				yield return EItem_FIVE_FRAC_DIGIT_Text;
				yield return EItem_SIX_FRAC_DIGIT_Text;
				yield return EItem_AUTOMATIC_Text;
			}
		}
	}

	public class Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// The interface setter casts to this item class, so any other
		/// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException, whereas null
		/// is let through.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T>)value; }

		/// <summary>
		/// Exposes the base list with the interface as element type, letting callers work with the
		/// items through IStandardComboMember&lt;T&gt; alone.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues => AllValues;
	}
}
