/*
 * Represents one entry of an enumeration shown in a combo, whose Name, Help, Value, Image and
 * ExtraInformation are not held in the object but looked up through a values getter under its id.
 * Each public property fetches its field once, by passing the getter, the id and the field's own
 * name to EnumFieldConverter, and then serves the cached result. The explicit
 * IStandardComboMember<T> members read those cached properties and convert them again, to T for
 * the value and to ITextResource for name and help, so the combo sees typed data while the raw
 * values are fetched only once.
 */
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using System;

namespace IFC400.ER0_0_1
{
	public class Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item<T> : IStandardComboMember<T>
	{
		/// <summary>
		/// Only stores its arguments; no field is read until a property is first accessed, so an
		/// unknown id surfaces at that first read rather than here.
		/// </summary>
		public Gdc_26130_32_BLE_AccessLevel_HW_SW_READ_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
	
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get
			{
				// A separate flag, rather than a null check, marks the field as fetched, so a
				// legitimately null result is cached and not looked up again.
				if (!_Name_isParsed)
				{
					// The flag is set before the conversion runs, so if Convert throws, later
					// reads return null instead of retrying the lookup.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}

		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private ITextResourceManager textResourceManager;

		private string _Name;
		private bool _Name_isParsed;
		/// <summary>
		/// Help
		/// </summary>
		public string Help
		{
			get
			{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}

		private string _Help;
		private bool _Help_isParsed;
		/// <summary>
		/// Value
		/// </summary>
		public int Value
		{
			// Value is cached as int; for an entry whose stored value converts to 0, the flag
			// still prevents a second lookup.
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}

		private int _Value;
		private bool _Value_isParsed;
		/// <summary>
		/// Image
		/// </summary>
		public string Image
		{
			get
			{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}

		private string _Image;
		private bool _Image_isParsed;
		/// <summary>
		/// ExtraInformation
		/// </summary>
		public string ExtraInformation
		{
			get
			{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}

		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
			
		/// <summary>
		/// Combo-facing value: converts the cached int to T on each read, so the int lookup is done
		/// once but the conversion to T is repeated every time.
		/// </summary>
		T IStandardComboMember<T>.Value
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
			}
		}
	
		/// <summary>
		/// Converts the cached raw name string to a text resource on each read; the combo gets an
		/// ITextResource, while code holding the concrete type can still read the plain string.
		/// </summary>
		ITextResource IStandardComboMember<T>.Name
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
			}
		}
	
		ITextResource IStandardComboMember<T>.Help
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
			}
		}
	
		string IStandardComboMember<T>.ExtraInformation
		{
			get
			{
				return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
			}
		}
	}
}
