/*
 * Describes one list entry whose Name, Help, Value, Image and ExtraInformation are each read once
 * through EnumFieldConverter from the stored getter and id, then cached. The explicit
 * IStandardComboMember<T> members convert those cached values again on every call: Value becomes
 * T, and Name and Help become ITextResource.
 */
using System;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace IFC400.ER0_0_1
{

	public class Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		ITextResourceManager textResourceManager;

		string _Name; bool _Name_isParsed;
		/// <summary>
		/// Tuple elements run left to right, so the flag is set before Convert and Item2 returns
		/// the converted string. The flag, not the field, marks the cache, so null is cached too. A
		/// throwing Convert leaves the flag set and later reads return null.
		/// </summary>
		public string Name => _Name_isParsed ? _Name : (_Name_isParsed = true, _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name")).Item2;
		string _Help; bool _Help_isParsed;
		public string Help => _Help_isParsed ? _Help : (_Help_isParsed = true, _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help")).Item2;
		int _Value; bool _Value_isParsed;
		public int Value => _Value_isParsed ? _Value : (_Value_isParsed = true, _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value")).Item2;
		string _Image; bool _Image_isParsed;
		public string Image => _Image_isParsed ? _Image : (_Image_isParsed = true, _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image")).Item2;
		string _ExtraInformation; bool _ExtraInformation_isParsed;
		public string ExtraInformation => _ExtraInformation_isParsed ? _ExtraInformation : (_ExtraInformation_isParsed = true, _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation")).Item2;

		/// <summary>
		/// Stores the arguments without checks; the getter is first used when a property is read.
		/// </summary>
		public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) => (this.dataGetter, this.id, this.textResourceManager) = (dataGetter, id, textResourceManager);

		/// <summary>
		/// Converted afresh on each call, but from the already cached int.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}

}
