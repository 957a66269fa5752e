/*
 * Represents one enumeration entry whose fields are read lazily through a values getter keyed by
 * an id and a field name, then exposed as raw strings and an int and, via IStandardComboMember<T>,
 * as converted values.
 */
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public class QuickSetup_ConversionType0PercentText_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		/// <summary>
		/// Source of the stored field data; each property passes it, with id and its own field
		/// name, to EnumFieldConverter.
		/// </summary>
		EnumFieldConverter.ValuesGetter dataGetter;

		string id;		
		ITextResourceManager textResourceManager;
		string _Name;
		bool _Name_isParsed;
		public string Name
		{
			get
			{
				// The flag is set before conversion, so each field is looked up at most once; if
				// the conversion throws, later reads return the default value without retrying.
				if(_Name_isParsed == false)
				{
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		
		string _Help;
		bool _Help_isParsed;
		public string Help
		{
			get
			{
				if(_Help_isParsed == false)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		
		int _Value;
		bool _Value_isParsed;
		public int Value
		{
			get
			{
				if(_Value_isParsed == false)
				{
					_Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		
		string _Image;
		bool _Image_isParsed;
		public string Image
		{
			get
			{
				if(_Image_isParsed == false)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		
		string _ExtraInformation;
		bool _ExtraInformation_isParsed;
		public string ExtraInformation
		{
			get
			{
				if(_ExtraInformation_isParsed == false)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		/// <summary>
		/// Converts the cached int Value into T on every call, so the combo sees the same number in
		/// its own value type.
		/// </summary>
		T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom((int)Value); } }
		
		/// <summary>
		/// Turns the name string into a text resource through EnumFieldConverter on each read.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom((string)Name); } }
		
		ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom((string)Help); } }
		
		string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom((string)Image); } }
		
		string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom((string)ExtraInformation); } }
		
		public QuickSetup_ConversionType0PercentText_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
	}
}
