/*
 * Presents five consecutive entries of a shared argument array, starting at Offset, as typed
 * properties: three double values and two selection lists whose items come from enum containers.
 * Each property builds its wrapper on the first read and caches it in a public backing field, so
 * later reads and ClassArguments return that same instance. The selection wrappers translate
 * between a stored int and a list item through two lambdas handed to ComboTypedArgument. Each item
 * type reads Name, Help, Value, Image and ExtraInformation at most once from a values getter keyed
 * by the item's id.
 */
using System;
using System.Linq;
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
	/// Contract over a slice of the inherited Arguments array. Indices are only read inside the
	/// lazy factories, so an Offset for which Offset + 4 is out of range fails on the first
	/// property read, not in the constructor.
	/// </summary>
	public class CompConductivity_Measurement_ES : ContractBase
	{
		/// <summary>
		/// Index of the first of the five entries this contract reads; fixed once the constructor
		/// runs.
		/// </summary>
		public int Offset { get; }
		public CompConductivity_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) { Offset = offset; }

		/// <summary>
		/// Wraps Arguments[Offset] as a plain typed argument; it is generic only so the property
		/// below can choose double.
		/// </summary>
		private TypedArgument<T> CreateCompConductivity_Measurement<T>() { return new TypedArgument<T>(Arguments[Offset], TextResourceManager); }
		/// <summary>
		/// The getter creates the wrapper on first use and keeps it in
		/// _CompConductivity_Measurement. The setter copies only Value from the given wrapper into
		/// the cached one, so the cached instance and the argument it wraps stay the same.
		/// </summary>
		public TypedArgument<double> CompConductivity_Measurement { get => _CompConductivity_Measurement ?? (_CompConductivity_Measurement = CreateCompConductivity_Measurement<double>()); set => _CompConductivity_Measurement.Value = value.Value; }
		/// <summary>
		/// Cache behind the property above; null until the first read.
		/// </summary>
		public TypedArgument<double> _CompConductivity_Measurement;

		/// <summary>
		/// Builds the selection wrapper for Arguments[Offset + 1]. A new enum container is made on
		/// each call, supplies the item list, and is captured by the two conversion lambdas.
		/// </summary>
		private Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42218_32_EinheitLeitfhigkeit_Clone_0<T>()
		{
			var enumContainer = new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo<T>("gdc_42218_32_EinheitLeitfhigkeit_Clone_0", Environment, TextResourceManager);
			// toComboMember returns the first item whose int Value equals the stored value under
			// EnumFieldConverter<T>.Equality, or null when none matches. fromComboMember turns the
			// chosen item's int Value into T. For example, a stored 1 maps to whichever item
			// reports Value 1.
			return new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		/// <summary>
		/// The setter casts both wrappers to TypedArgument&lt;int&gt; and copies Value, so
		/// assigning changes only the stored number and keeps the cached wrapper's item list and
		/// conversions.
		/// </summary>
		public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 { get => _Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 ?? (_Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 = CreateGdc_42218_32_EinheitLeitfhigkeit_Clone_0<int>()); set => ((TypedArgument<int>)_Gdc_42218_32_EinheitLeitfhigkeit_Clone_0).Value = ((TypedArgument<int>)value).Value; }
		public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42218_32_EinheitLeitfhigkeit_Clone_0;

		/// <summary>
		/// Arguments[Offset + 2], read as a double in the same lazy, copy-on-set way as the
		/// measurement.
		/// </summary>
		private TypedArgument<T> CreateGdc_33306_32_SE_COND_LIMIT_MIN<T>() { return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager); }
		public TypedArgument<double> Gdc_33306_32_SE_COND_LIMIT_MIN { get => _Gdc_33306_32_SE_COND_LIMIT_MIN ?? (_Gdc_33306_32_SE_COND_LIMIT_MIN = CreateGdc_33306_32_SE_COND_LIMIT_MIN<double>()); set => _Gdc_33306_32_SE_COND_LIMIT_MIN.Value = value.Value; }
		public TypedArgument<double> _Gdc_33306_32_SE_COND_LIMIT_MIN;

		/// <summary>
		/// Arguments[Offset + 3], handled like the entry at Offset + 2.
		/// </summary>
		private TypedArgument<T> CreateGdc_33307_32_SE_COND_LIMIT_MAX<T>() { return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager); }
		public TypedArgument<double> Gdc_33307_32_SE_COND_LIMIT_MAX { get => _Gdc_33307_32_SE_COND_LIMIT_MAX ?? (_Gdc_33307_32_SE_COND_LIMIT_MAX = CreateGdc_33307_32_SE_COND_LIMIT_MAX<double>()); set => _Gdc_33307_32_SE_COND_LIMIT_MAX.Value = value.Value; }
		public TypedArgument<double> _Gdc_33307_32_SE_COND_LIMIT_MAX;

		/// <summary>
		/// Same pattern as the list at Offset + 1, here for Arguments[Offset + 4]. Its container
		/// offers two items, disabled then enabled, and the lookup takes the first of them that
		/// matches.
		/// </summary>
		private CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateCompConductivity_Measurement_Forward_Cyclic_Telegram_Mask<T>()
		{
			var enumContainer = new CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
			return new CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask { get => _CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask ?? (_CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask = CreateCompConductivity_Measurement_Forward_Cyclic_Telegram_Mask<int>()); set => ((TypedArgument<int>)_CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask).Value = ((TypedArgument<int>)value).Value; }
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask;

		/// <summary>
		/// Fixed at 5, matching the indices Offset through Offset + 4 and the five wrappers
		/// ClassArguments yields.
		/// </summary>
		public int StructureLength => 5;
		/// <summary>
		/// Yields the five wrappers in array order. Reading it forces creation of any wrapper not
		/// yet built.
		/// </summary>
		public IEnumerable<IArgument> ClassArguments { get { yield return CompConductivity_Measurement; yield return Gdc_42218_32_EinheitLeitfhigkeit_Clone_0; yield return Gdc_33306_32_SE_COND_LIMIT_MIN; yield return Gdc_33307_32_SE_COND_LIMIT_MAX; yield return CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask; } }
		/// <summary>
		/// Contributes no text resources; the sequence is always empty.
		/// </summary>
		public IEnumerable<ITextResource> TextResources { get { yield break; } }
	}

	/// <summary>
	/// Enum container for the mask list. Each item is built on first access from the inherited
	/// ValuesGetter and a fixed id string, then cached in its public field.
	/// </summary>
	public class CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T> : EnumBase, ILocalizable
	{
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text;
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text;

		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}

		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text => _Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text = new CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text", TextResourceManager));
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text => _Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text ?? (_Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text = new CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>(ValuesGetter, "Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text", TextResourceManager));

		/// <summary>
		/// Yields the disabled item, then the enabled item. Both are cached, so every enumeration
		/// returns the same two instances, and the combo lookup searches them in this order.
		/// </summary>
		public IEnumerable<CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> All { get { yield return Forward_Cyclic_Telegram_Mask_Toggle_Disabled_Text; yield return Forward_Cyclic_Telegram_Mask_Toggle_Enabled_Text; } }
	}

	/// <summary>
	/// Combo wrapper for the mask list. It also implements IComboTypedArgument&lt;T,
	/// IStandardComboMember&lt;T&gt;&gt;, so callers can use it without knowing the concrete item
	/// type.
	/// </summary>
	public class CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}

		/// <summary>
		/// The interface setter casts to the concrete item type, so assigning an
		/// IStandardComboMember&lt;T&gt; of any other class throws InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>)value; }
		/// <summary>
		/// Re-yields each item so the concrete sequence can be exposed as
		/// IStandardComboMember&lt;T&gt;; order is kept.
		/// </summary>
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
	}

	/// <summary>
	/// One list entry, identified by id; each field is fetched through dataGetter only when first
	/// read.
	/// </summary>
	public class CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

		string _Name; bool _Name_isParsed;
		/// <summary>
		/// The tuple sets the parsed flag, then the field, and Item2 returns the field. The
		/// conversion therefore runs once per instance, even when it yields null. The other four
		/// fields follow the same scheme.
		/// </summary>
		public string Name => _Name_isParsed ? _Name : (_Name_isParsed = true, _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2;
		string _Help; bool _Help_isParsed;
		public string Help => _Help_isParsed ? _Help : (_Help_isParsed = true, _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2;
		int _Value; bool _Value_isParsed;
		/// <summary>
		/// Parsed as int here; the explicit IStandardComboMember&lt;T&gt;.Value below converts it
		/// to T.
		/// </summary>
		public int Value => _Value_isParsed ? _Value : (_Value_isParsed = true, _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2;
		string _Image; bool _Image_isParsed;
		public string Image => _Image_isParsed ? _Image : (_Image_isParsed = true, _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2;
		string _ExtraInformation; bool _ExtraInformation_isParsed;
		public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation_isParsed = true, _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2;

		/// <summary>
		/// These interface members call EnumFieldConverter.ConvertFrom on every read; only the
		/// underlying parsed field is cached in this class.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}

}
