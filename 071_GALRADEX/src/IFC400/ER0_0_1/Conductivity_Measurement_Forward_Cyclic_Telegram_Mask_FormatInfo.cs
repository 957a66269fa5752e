/*
 * Defines a two-item selection list, disabled and enabled, with the combo wrapper that binds such
 * a list to one argument and the item type that supplies each entry's fields. The container builds
 * each item on first access from its inherited ValuesGetter and a fixed id, and All yields the
 * items in a fixed order. The wrapper passes its conversions and item list to ComboTypedArgument
 * and also exposes them through the IStandardComboMember<T> view. Each item reads its Name, Help,
 * Value, Image and ExtraInformation at most once and caches the result.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using NE107.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Container whose two items share the inherited ValuesGetter and differ only by id.
	/// </summary>
	public class Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
	{
		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;

		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}

		/// <summary>
		/// Created on the first read and cached in the public field, so later reads return the same
		/// instance unless that field is overwritten.
		/// </summary>
		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text => _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));
		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text => _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));

		/// <summary>
		/// Always two items, disabled first; the lookup that picks the first match depends on this
		/// order.
		/// </summary>
		public IEnumerable<Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All { get { yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text; yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text; } }
	}

	/// <summary>
	/// Adds the IStandardComboMember&lt;T&gt; view on top of the typed combo behaviour inherited
	/// from ComboTypedArgument.
	/// </summary>
	public class Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}

		/// <summary>
		/// Reads go straight to ValueAsCombo. Writes cast back to the concrete item type and throw
		/// InvalidCastException for any other implementation.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value; }
		/// <summary>
		/// Converts the concrete AllValues sequence to the interface view one element at a time,
		/// without copying it into a list.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
	}

	/// <summary>
	/// List entry keyed by id; dataGetter and id are fixed at construction and used for every field
	/// lookup.
	/// </summary>
	public class Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

		string _Name; bool _Name_isParsed;
		/// <summary>
		/// The flag is set inside the same tuple that stores the result, so a null Name is still
		/// cached and is not fetched again.
		/// </summary>
		public string Name => _Name_isParsed ? _Name : (_Name_isParsed = true, _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2;
		string _Help; bool _Help_isParsed;
		public string Help => _Help_isParsed ? _Help : (_Help_isParsed = true, _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2;
		int _Value; bool _Value_isParsed;
		/// <summary>
		/// Stored as int. The interface Value converts it to T on each read.
		/// </summary>
		public int Value => _Value_isParsed ? _Value : (_Value_isParsed = true, _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2;
		string _Image; bool _Image_isParsed;
		public string Image => _Image_isParsed ? _Image : (_Image_isParsed = true, _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2;
		string _ExtraInformation; bool _ExtraInformation_isParsed;
		public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation_isParsed = true, _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2;

		/// <summary>
		/// The interface members convert on every call; only the raw fields above are cached.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}
