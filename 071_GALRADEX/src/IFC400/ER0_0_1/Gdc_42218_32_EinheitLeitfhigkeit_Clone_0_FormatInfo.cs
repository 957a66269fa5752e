/*
 * Supplies the combo wrapper and item type for the Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 list,
 * which CompConductivity_Measurement_ES binds to Arguments[Offset + 1]. The wrapper hands its
 * conversions and item list to ComboTypedArgument and republishes them through the
 * IStandardComboMember<T> interface. Each item parses its fields once from a values getter keyed
 * by its id.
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
	/// Typed combo over Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item&lt;T&gt; that can
	/// also be handled as IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt;.
	/// </summary>
	public class Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}

		/// <summary>
		/// The setter's cast means only items of this file's item type can be assigned through the
		/// interface; any other type throws InvalidCastException.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>)value; }
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
	}

	/// <summary>
	/// Entry whose id picks the record that dataGetter reads for each field.
	/// </summary>
	public class Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

		string _Name; bool _Name_isParsed;
		/// <summary>
		/// Parsed on the first read and then cached, null included, since the flag is set in the
		/// same tuple.
		/// </summary>
		public string Name => _Name_isParsed ? _Name : (_Name_isParsed = true, _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2;
		string _Help; bool _Help_isParsed;
		public string Help => _Help_isParsed ? _Help : (_Help_isParsed = true, _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2;
		int _Value; bool _Value_isParsed;
		/// <summary>
		/// The int that the combo lookup compares against the stored argument value.
		/// </summary>
		public int Value => _Value_isParsed ? _Value : (_Value_isParsed = true, _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2;
		string _Image; bool _Image_isParsed;
		public string Image => _Image_isParsed ? _Image : (_Image_isParsed = true, _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2;
		string _ExtraInformation; bool _ExtraInformation_isParsed;
		public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation_isParsed = true, _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2;

		/// <summary>
		/// Each read converts the cached field again through EnumFieldConverter.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}
