/*
 * Wraps one enumeration entry identified by id and reads its Name, Help, Value, Image and
 * ExtraInformation on demand through EnumFieldConverter with the shared ValuesGetter, caching each
 * result. The explicit IStandardComboMember<T> members convert those cached raw values to the
 * types the combo interface asks for.
 */
using Components.Contract;
using HMI.Core.ContractGeneration;
using System;
using System.Text;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class PulseOutputDSimReadOnly_Item<T> : IStandardComboMember<T>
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

		public PulseOutputDSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		public string Name
		{
			get
			{
				// A flag, not a null check, marks the field as loaded, so a null result is cached
				// too. The flag is set before Convert runs, so if Convert throws, later reads
				// return null instead of retrying.
				if (!_Name_isParsed)
				{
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
		/// This reads through the public Value, so the int is fetched and cached once. The
		/// conversion to T runs again on every call and is not cached.
		/// </summary>
		T IStandardComboMember<T>.Value																{ get => EnumFieldConverter<T>.ConvertFrom(Value); }
		ITextResource IStandardComboMember<T>.Name													{ get => EnumFieldConverter<ITextResource>.ConvertFrom(Name); }
		ITextResource IStandardComboMember<T>.Help													{ get => EnumFieldConverter<ITextResource>.ConvertFrom(Help); }
		string IStandardComboMember<T>.ExtraInformation												{ get => EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
	}

}
