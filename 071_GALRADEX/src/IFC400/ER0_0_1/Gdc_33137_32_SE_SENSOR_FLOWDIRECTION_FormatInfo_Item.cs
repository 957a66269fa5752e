/*
 * Represents one enumeration entry whose data comes from a values getter and an id supplied by its
 * container. Name, Help, Value, Image and ExtraInformation are each looked up through
 * EnumFieldConverter under the id and a fixed field key the first time they are read, and the
 * result is then cached. The explicit IStandardComboMember<T> members convert those cached values
 * on every read: Value to T, and Name and Help to ITextResource.
 */
namespace IFC400.ER0_0_1
{
	using System;
	using System.Text;
	using HMI.Core.ContractGeneration;
	using HMI.Core;
	using TextResources;

    public class Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Supplied by the owning container, together with id; this is the only source the
		/// properties read from.
		/// </summary>
		private EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		public Gdc_33137_32_SE_SENSOR_FLOWDIRECTION_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		private string _Name;
		private bool _Name_isParsed;
		public string Name 
		{ 
			get 
			{ 
				// The flag, not a null check, marks a cached result, so a null or zero result is
				// also kept and never read again. The flag is set before Convert runs, so if
				// Convert throws, later reads return the field's default instead of retrying.
				if(!_Name_isParsed) 
				{ 
				    _Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); ;
				}
				return _Name; 
			} 
		}
		private string _Help;
		private bool _Help_isParsed;
		public string Help 
		{ 
			get 
			{ 
				if(!_Help_isParsed) 
				{ 
				    _Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); ;
				}
				return _Help; 
			} 
		}
		private int _Value;
		private bool _Value_isParsed;
		public int Value 
		{ 
			get 
			{ 
				if(!_Value_isParsed) 
				{ 
				    _Value_isParsed = true;
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); ;
				}
				return _Value; 
			} 
		}
		private string _Image;
		private bool _Image_isParsed;
		public string Image 
		{ 
			get 
			{ 
				if(!_Image_isParsed) 
				{ 
				    _Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); ;
				}
				return _Image; 
			} 
		}
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation 
		{ 
			get 
			{ 
				if(!_ExtraInformation_isParsed) 
				{ 
				    _ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); ;
				}
				return _ExtraInformation; 
			} 
		}
		/// <summary>
		/// Only the int lookup is cached; its conversion to T runs again on every read through the
		/// interface.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value 
		{ 
			get 
			{ 
				return EnumFieldConverter<T>.ConvertFrom(Value);
			} 
		}
		/// <summary>
		/// Name stays cached as a string, and the wrapping into an ITextResource is done anew on
		/// each read.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name 
		{ 
			get 
			{ 
				return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
			} 
		}
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help 
		{ 
			get 
			{ 
				return EnumFieldConverter<ITextResource>.ConvertFrom(Help);
			} 
		}
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation 
		{ 
			get 
			{ 
				return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
			} 
		}
	}
}
