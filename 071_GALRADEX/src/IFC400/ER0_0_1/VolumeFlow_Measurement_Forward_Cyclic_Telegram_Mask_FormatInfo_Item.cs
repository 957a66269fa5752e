/*
 * Describes one choice of the volume-flow cyclic telegram mask. It has the same layout as the
 * corrected-flow item type. Each of its five fields is resolved once through
 * EnumFieldConverter.Convert, keyed by the id and field name, and kept with a parsed flag. The
 * interface view converts the cached values again each time it is read.
 */
using System;
using System.Text;

namespace IFC400.ER0_0_1
{		
	using Components.Contract;
	using TextResources;
	using HMI.Core.ContractGeneration;
	
	public class VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;
		/// <summary>
		/// Keeps the getter, id and text resource manager; nothing is fetched here.
		/// </summary>
		public VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
				// The parsed flag is raised before the lookup, so a null result, or a failed one,
				// is never retried.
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
					// Stored as int even when T differs; IStandardComboMember<T>.Value converts
					// it.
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
		
		T IStandardComboMember<T>.Value
		{
			get
			{
				// Converts on every call rather than caching the T result.
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}

		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				// Name string to ITextResource, converted afresh each read.
				return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
			}
		}

		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				// Help is handled like Name: a cached string, converted on each read.
				return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
			}
		}

		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
			}
		}
	}
}
