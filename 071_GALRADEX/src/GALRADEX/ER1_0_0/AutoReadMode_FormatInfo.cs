/*
 * Exposes the two auto-read-mode entries as item objects that are created lazily, and pairs them
 * with a typed combo argument. Each item is built once, on first access, from the container's
 * ValuesGetter, an id string and the text resource manager, and is then cached in its backing
 * field. All returns both items in a fixed order. The typed-argument class adapts the concrete
 * item type to IStandardComboMember<T>, so callers can handle the combo through that interface
 * alone.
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
	public class AutoReadMode_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// These backing fields are public. A value stored here before the first read is returned
		/// by the property instead of a new item.
		/// </summary>
		public AutoReadMode_FormatInfo_Item<T> _AutoReadModeOff_Text;
		public AutoReadMode_FormatInfo_Item<T> _AutoReadModeOn_Text;
		public AutoReadMode_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager) { }
		public AutoReadMode_FormatInfo_Item<T> AutoReadModeOff_Text => _AutoReadModeOff_Text ?? (_AutoReadModeOff_Text = new AutoReadMode_FormatInfo_Item<T>(ValuesGetter, "AutoReadModeOff_Text", TextResourceManager));
		public AutoReadMode_FormatInfo_Item<T> AutoReadModeOn_Text => _AutoReadModeOn_Text ?? (_AutoReadModeOn_Text = new AutoReadMode_FormatInfo_Item<T>(ValuesGetter, "AutoReadModeOn_Text", TextResourceManager));
		public IEnumerable<AutoReadMode_FormatInfo_Item<T>> All
		{
			get
			{
				yield return AutoReadModeOff_Text;
				yield return AutoReadModeOn_Text;
			}
		}
	}

	public class AutoReadMode_FormatInfo_ItemTypedArgument<T> 
		: ComboTypedArgument<T, AutoReadMode_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public AutoReadMode_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, AutoReadMode_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<AutoReadMode_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<AutoReadMode_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }
		/// <summary>
		/// The setter casts to the concrete item type, so assigning any other
		/// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (AutoReadMode_FormatInfo_Item<T>)value; }
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
	}
}
