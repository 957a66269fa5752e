/*
 * Represents one combo entry whose fields are fetched on demand through a values getter and an id,
 * both supplied by whoever constructs it. Each public property converts its field once and caches
 * the result. The explicit IStandardComboMember<T> members then wrap those cached raw values into
 * the types the combo interface expects.
 */
namespace GALRADEX.ER1_0_0
{
	public class Par_50650_DefaultFlowUnit_FormatInfo_Item<T> :
		HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		
		/// <summary>
		/// Set in the constructor and never reassigned. Every field lookup passes dataGetter and id
		/// together with a field key such as Name or Value.
		/// </summary>
		HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		string id;
		TextResources.ITextResourceManager textResourceManager;

		public Par_50650_DefaultFlowUnit_FormatInfo_Item(
			HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter,
			string id,
			TextResources.ITextResourceManager textResourceManager
		)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}


		
		string _Name;
		bool _Name_isParsed;
		public string Name
		{
			get
			{
				// The flag, not a null test, marks the field as read, so a null result is cached
				// too and Convert runs at most once. Because the flag is set before Convert runs,
				// an exception from Convert leaves the flag true, and later reads return null
				// without retrying.
				if(!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
				if(!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
				if(!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
				if(!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
				if(!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		

		/// <summary>
		/// Each read calls ConvertFrom again on the cached int. Only the raw lookup is cached, not
		/// the converted T. Reading this member first also triggers the one-time lookup behind the
		/// public Value.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom( Value );
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom( Name );
			}
		}
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom( Help );
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom( Image );
			}
		}
		
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom( ExtraInformation );
			}
		}
		
	}
}
