/*
 * Represents one combo entry whose fields are read on demand through EnumFieldConverter. Each
 * lookup uses the supplied getter, the item id and the field name, for example "Name" or "Value".
 * Each field is converted once and then cached. The explicit IStandardComboMember<T> members
 * convert those cached values again into the types the interface expects: T for Value, and
 * ITextResource for Name and Help.
 */
using System;
using System.Text;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
	public class AutoReadMode_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public AutoReadMode_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		/// <summary>
		/// A separate flag, rather than a null check, marks the field as read, so a null result is
		/// cached too. The flag is set before Convert runs, so a conversion that throws is not
		/// retried, and later reads return the default value.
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
		/// This conversion runs on every call, unlike the cached int Value beneath it.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);
		string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(Image);
		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
}
