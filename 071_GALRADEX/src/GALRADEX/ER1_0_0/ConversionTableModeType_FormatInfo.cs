/*
 * Exposes the four conversion-table mode entries as lazily created item objects and supplies a
 * typed combo argument over them. Each property builds its item on first access from the
 * container's ValuesGetter, a fixed id string and the text resource manager. It then caches the
 * item in a public backing field. All walks the four properties in a fixed order, so once the
 * items exist, repeated enumerations return the same instances. The typed-argument class bridges
 * the concrete item type to IStandardComboMember<T> for generic combo handling.
 */
using System.Collections.Generic;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;


namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Used to determine which set of text should be displayed on the screen
	/// </summary>
	public class ConversionTableModeType_FormatInfo<T> : EnumBase, ILocalizable
	{
		public ConversionTableModeType_FormatInfo_Item<T> _EItem_MODE_DRY_Text;
		public ConversionTableModeType_FormatInfo_Item<T> _EItem_MODE_EDIT_Text;
		public ConversionTableModeType_FormatInfo_Item<T> _EItem_MODE_Delete_Text;
		public ConversionTableModeType_FormatInfo_Item<T> _EItem_MODE_CheckTable_Text;
		public ConversionTableModeType_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager) { }
		/// <summary>
		/// Every field lookup is keyed by the id string passed to the item, not by the property
		/// name. Because of this, renaming the property does not change which data is read, and the
		/// id keeps its own spelling.
		/// </summary>
		public ConversionTableModeType_FormatInfo_Item<T> EItem_MODE_DRY_Text => _EItem_MODE_DRY_Text ?? (_EItem_MODE_DRY_Text = new ConversionTableModeType_FormatInfo_Item<T>(ValuesGetter, "eItem_MODE_DRY_Text", TextResourceManager));
		public ConversionTableModeType_FormatInfo_Item<T> EItem_MODE_EDIT_Text => _EItem_MODE_EDIT_Text ?? (_EItem_MODE_EDIT_Text = new ConversionTableModeType_FormatInfo_Item<T>(ValuesGetter, "eItem_MODE_EDIT_Text", TextResourceManager));
		public ConversionTableModeType_FormatInfo_Item<T> EItem_MODE_Delete_Text => _EItem_MODE_Delete_Text ?? (_EItem_MODE_Delete_Text = new ConversionTableModeType_FormatInfo_Item<T>(ValuesGetter, "eItem_MODE_Delete_Text", TextResourceManager));
		public ConversionTableModeType_FormatInfo_Item<T> EItem_MODE_CheckTable_Text => _EItem_MODE_CheckTable_Text ?? (_EItem_MODE_CheckTable_Text = new ConversionTableModeType_FormatInfo_Item<T>(ValuesGetter, "eItem_MODE_CheckTable_Text", TextResourceManager));
		/// <summary>
		/// ConversionTableService_ConversionModePage_ES searches this sequence with FirstOrDefault.
		/// If two items share a Value, the one yielded earlier is chosen.
		/// </summary>
		public IEnumerable<ConversionTableModeType_FormatInfo_Item<T>> All
		{
			get
			{
				yield return EItem_MODE_DRY_Text;
				yield return EItem_MODE_EDIT_Text;
				yield return EItem_MODE_Delete_Text;
				yield return EItem_MODE_CheckTable_Text;
			}
		}
	}

	public class ConversionTableModeType_FormatInfo_ItemTypedArgument<T> 
		: ComboTypedArgument<T, ConversionTableModeType_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public ConversionTableModeType_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ConversionTableModeType_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ConversionTableModeType_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ConversionTableModeType_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		/// <summary>
		/// The setter casts to the concrete item type, so any other IStandardComboMember&lt;T&gt;
		/// implementation throws InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (ConversionTableModeType_FormatInfo_Item<T>)value; }
		/// <summary>
		/// Each element is re-yielded as the interface type, and the base AllValues is enumerated
		/// afresh on every enumeration.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
	}
}
