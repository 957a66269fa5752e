/*
 * Gathers eight combo items of one enumeration and adapts them for a combo argument. Each item is
 * created on first access from the base class's ValuesGetter and TextResourceManager plus a fixed
 * id string, then kept in its backing field so later reads return the same instance. All walks the
 * eight accessors in a fixed order, and the typed-argument class takes such a sequence together
 * with two conversions and exposes the selected item and the full list through the
 * IStandardComboMember<T> view.
 */
namespace GALRADEX.ER1_0_0
{
	using System.Collections.Generic;

	using HMI.Core;
	using HMI.Core.ContractGeneration;

	using TextResources;

	public class Par_50705_LocDisp_1stPage_Variable_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// These backing fields are public, so outside code can read them or assign an item that
		/// the matching accessor then returns instead of building one; a field set back to null is
		/// rebuilt on its next access.
		/// </summary>
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_REFLECTION_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_LEVEL_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_DISTANCE_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_CONVERSION_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_ULLAGE_CONV_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_TOTALISER1_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_TEMPERATURE_Text;
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> _EItem_OUTPUT_GLOBAL_TOTALISER_Text;

		/// <summary>
		/// Name, environment and text manager are handed only to EnumBase; the items later draw
		/// their getter and text manager back from it.
		/// </summary>
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// The ?? assignment builds the item on the first read and stores it; the id string is the
		/// key under which every field of that item is looked up.
		/// </summary>
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_REFLECTION_Text => this._EItem_OUTPUT_REFLECTION_Text ?? (this._EItem_OUTPUT_REFLECTION_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_REFLECTION_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_LEVEL_Text => this._EItem_OUTPUT_LEVEL_Text ?? (this._EItem_OUTPUT_LEVEL_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_LEVEL_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_DISTANCE_Text => this._EItem_OUTPUT_DISTANCE_Text ?? (this._EItem_OUTPUT_DISTANCE_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_DISTANCE_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_CONVERSION_Text => this._EItem_OUTPUT_CONVERSION_Text ?? (this._EItem_OUTPUT_CONVERSION_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_CONVERSION_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_ULLAGE_CONV_Text => this._EItem_OUTPUT_ULLAGE_CONV_Text ?? (this._EItem_OUTPUT_ULLAGE_CONV_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_ULLAGE_CONV_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_TOTALISER1_Text => this._EItem_OUTPUT_TOTALISER1_Text ?? (this._EItem_OUTPUT_TOTALISER1_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TOTALISER1_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_TEMPERATURE_Text => this._EItem_OUTPUT_TEMPERATURE_Text ?? (this._EItem_OUTPUT_TEMPERATURE_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_TEMPERATURE_Text", TextResourceManager));

		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T> EItem_OUTPUT_GLOBAL_TOTALISER_Text => this._EItem_OUTPUT_GLOBAL_TOTALISER_Text ?? (this._EItem_OUTPUT_GLOBAL_TOTALISER_Text = new Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>(ValuesGetter, "eItem_OUTPUT_GLOBAL_TOTALISER_Text", TextResourceManager));

		/// <summary>
		/// A lazy iterator: nothing is built until enumeration reaches an entry, so taking just the
		/// first element creates only that item, and each pass yields the same cached instances in
		/// this order.
		/// </summary>
		public IEnumerable<Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_OUTPUT_REFLECTION_Text;
				yield return EItem_OUTPUT_LEVEL_Text;
				yield return EItem_OUTPUT_DISTANCE_Text;
				yield return EItem_OUTPUT_CONVERSION_Text;
				yield return EItem_OUTPUT_ULLAGE_CONV_Text;
				yield return EItem_OUTPUT_TOTALISER1_Text;
				yield return EItem_OUTPUT_TEMPERATURE_Text;
				yield return EItem_OUTPUT_GLOBAL_TOTALISER_Text;
			}
		}
	}

	public class Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		/// <summary>
		/// Setting through the interface casts to the concrete item type, so a member of any other
		/// IStandardComboMember&lt;T&gt; class throws InvalidCastException, while null passes the
		/// cast.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Par_50705_LocDisp_1stPage_Variable_FormatInfo_Item<T>)value; }

		/// <summary>
		/// Hands out the base list under the interface element type, so callers reach the items
		/// without knowing their concrete class.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues => AllValues;
	}
}
