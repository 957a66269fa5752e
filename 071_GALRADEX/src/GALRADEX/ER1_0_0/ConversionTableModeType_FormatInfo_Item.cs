/*
 * Represents one conversion-table mode entry. Its Name, Help, Value, Image and ExtraInformation
 * are each fetched through EnumFieldConverter on first read, keyed by the item id and the field
 * name. The result is then kept for later reads. The explicit IStandardComboMember<T> members
 * convert those kept values again into the types the interface expects.
 */
using System;
using System.Text;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
	public class ConversionTableModeType_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public ConversionTableModeType_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// A flag, rather than a null check, records that the field has been read, so a null result
		/// is also cached. Because the flag is set before Convert runs, a conversion that throws is
		/// not attempted again, and later reads return null or 0.
		/// </summary>
		private string _Name; private bool _Name_isParsed;
		public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

		private string _Help; private bool _Help_isParsed;
		public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

		private int _Value; private bool _Value_isParsed;
		public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

		private string _Image; private bool _Image_isParsed;
		public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

		private string _ExtraInformation; private bool _ExtraInformation_isParsed;
		public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

		/// <summary>
		/// This conversion runs on every call. Only the int beneath it is cached.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
		string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(Image);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
}
