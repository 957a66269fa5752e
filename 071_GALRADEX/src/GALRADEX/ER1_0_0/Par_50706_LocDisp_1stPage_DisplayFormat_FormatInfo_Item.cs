/*
 * Represents one enumeration entry as a combo member whose five fields are looked up through the
 * values getter by this entry's id on first read and then cached. Through IStandardComboMember<T>
 * the cached raw values are converted into T, ITextResource or string on every access.
 */
namespace GALRADEX.ER1_0_0
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;

	using TextResources;

	public class Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		private string _Name;
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;

		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// Setting the flag ahead of the Convert call keeps a null result cached, and
					// if Convert throws, the flag remains set so every later read returns null
					// with no second attempt.
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}

				return _Name;
			}
		}

		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}

				return _Help;
			}
		}

		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}

				return _Value;
			}
		}

		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}

				return _Image;
			}
		}

		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}

				return _ExtraInformation;
			}
		}

		/// <summary>
		/// Converts the cached int into T on every call; the lookup by id runs once, but this
		/// conversion is repeated each time.
		/// </summary>
		T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

		ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

		ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

		string IStandardComboMember<T>.Image => EnumFieldConverter<string>.ConvertFrom(Image);

		string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
}
