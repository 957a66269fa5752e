/*
 * Represents one entry of the InitAutoCalibration_FormatInfo enumeration, with its fields fetched
 * only when first read. Each field keeps a value and a parsed flag: the first access asks
 * EnumFieldConverter for that field under the item's id, and later accesses return the stored
 * result. The explicit IStandardComboMember members convert those stored fields into a T value,
 * text resources or a string for combo display.
 */
#region Using

using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System;
using System.Text;
using System.Xml.Serialization;
using TextResources;

#endregion

namespace MFC400S.ER2_0_2
{
	public class InitAutoCalibration_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		/// <summary>
		/// Getter shared with the owning enumeration; it and id together select this item's raw
		/// data.
		/// </summary>
		private global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private global::System.String id;
		private global::TextResources.ITextResourceManager textResourceManager;
		/// <summary>
		/// Each cached value has its own flag, so a lookup that yields null is still not repeated.
		/// </summary>
		private string _Name;
		private bool _Name_isParsed = false;
		private string _Help;
		private bool _Help_isParsed = false;
		private int _Value;
		private bool _Value_isParsed = false;
		private string _Image;
		private bool _Image_isParsed = false;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed = false;
		
		public InitAutoCalibration_FormatInfo_Item(global::HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, global::System.String id, global::TextResources.ITextResourceManager textResourceManager)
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
					// Set before the conversion, so a failing lookup is not retried and the field
					// keeps its default, null.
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
					// The value field is fetched as int and cached. For example, a stored 2 is
					// converted on the first read and then returned directly.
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
					// Image is looked up and cached like the others but has no interface
					// counterpart here, so only callers of the concrete type reach it.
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

		T IStandardComboMember<T>.Value
		{
			get
			{
				// Converts the cached int into T on each read; only the int is stored.
				return EnumFieldConverter<T>.ConvertFrom(this.Value);
			}
		}

		TextResources.ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				// The interface name is the cached string turned into an ITextResource.
				return EnumFieldConverter<ITextResource>.ConvertFrom(this.Name);
			}
		}

		TextResources.ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return EnumFieldConverter<ITextResource>.ConvertFrom(this.Help);
			}
		}

		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				// The extra information goes through the string converter again before it reaches
				// interface callers.
				return EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
			}
		}
	}
}
