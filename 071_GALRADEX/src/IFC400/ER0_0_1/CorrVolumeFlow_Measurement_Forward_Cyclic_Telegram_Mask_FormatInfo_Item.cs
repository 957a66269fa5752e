/*
 * Represents one choice of the cyclic telegram mask. Each field (Name, Help, Value, Image,
 * ExtraInformation) is fetched through EnumFieldConverter, using the stored values getter and id,
 * on the first read and then cached. The explicit IStandardComboMember<T> members convert those
 * cached results on every call, to T, ITextResource or string.
 */
using System;
using System.Text;

namespace IFC400.ER0_0_1
{		
	using Components.Contract;
	using TextResources;
	using HMI.Core.ContractGeneration;
	
	public class CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		/// <summary>
		/// Only stores its inputs; no lookup happens until a property is read.
		/// </summary>
		public CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter 		= dataGetter;
			this.id 				= id;
			this.textResourceManager 	= textResourceManager;
		}
		private bool _Name_isParsed = false;
		private string _Name;
		public string Name
		{
			get
			{
				// The flag is set before Convert runs. If Convert throws, later reads return the
				// default (null) without trying again; a null result is also cached and not looked
				// up again.
				if(!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		private bool _Help_isParsed = false;
		private string _Help;
		public string Help
		{
			get
			{
				if(!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		private bool _Value_isParsed = false;
		private int _Value;
		public int Value
		{
			get
			{
				if(!_Value_isParsed)
				{
					_Value_isParsed = true;
					// Always read as int whatever T is; the explicit member below turns it into T.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		private bool _Image_isParsed = false;
		private string _Image;
		public string Image
		{
			get
			{
				if(!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		private bool _ExtraInformation_isParsed = false;
		private string _ExtraInformation;
		public string ExtraInformation
		{
			get
			{
				if(!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		/// <summary>
		/// Not cached: ConvertFrom runs on every read, over the cached int.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}

		/// <summary>
		/// Turns the cached Name string into an ITextResource on each read.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
			}
		}

		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
			}
		}

		/// <summary>
		/// Passes the cached string through the converter on each read.
		/// </summary>
		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
			}
		}
	}
}
