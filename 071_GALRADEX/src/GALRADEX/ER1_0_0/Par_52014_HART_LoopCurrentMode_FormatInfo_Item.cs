/*
 * Represents a single option of a combo choice, keyed by its id. Its five fields are fetched on
 * demand from the values getter through EnumFieldConverter, one call per field name, and then
 * kept. The explicit IStandardComboMember<T> members convert those cached values into the
 * interface's types: T for the value and text resources for the name and help.
 */
namespace GALRADEX.ER1_0_0
{
	public class Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		#region Construction

		/// <summary>
		/// Keeps the getter, id and resource manager; nothing is fetched here.
		/// </summary>
		public Par_52014_HART_LoopCurrentMode_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}

		#endregion

		#region  Property Access

		/// <summary>An INDEXED value</summary>
		public string Name
			{
			get
				{
				// Marks the field parsed before converting, so a Convert exception is not retried
				// and later reads return null.
				if (!_Name_isParsed)
				{
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
						dataGetter,
						id,
						"Name");
				}
				return _Name;
				}
			}

		/// <summary>An INDEXED value</summary>
		public string Help
			{
			get
				{
				if (!_Help_isParsed)
				{
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
						dataGetter,
						id,
						"Help");
				}
				return _Help;
				}
			}

		/// <summary>An INDEXED value</summary>
		public int Value
			{
			get
				{
				// Follows the Name pattern; the int defaults to 0 if the first conversion throws.
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(
						dataGetter,
						id,
						"Value");
				}
				return _Value;
				}
			}

		/// <summary>An INDEXED value</summary>
		public string Image
			{
			get
				{
				if (!_Image_isParsed)
				{
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
						dataGetter,
						id,
						"Image");
				}
				return _Image;
				}
			}

		/// <summary>An INDEXED value</summary>
		public string ExtraInformation
			{
			get
				{
				if (!_ExtraInformation_isParsed)
				{
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(
						dataGetter,
						id,
						"ExtraInformation");
				}
				return _ExtraInformation;
				}
			}

		#endregion

		#region  IStandardComboMember<T>  Members

		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			// Turns the cached int into T on every read of the interface property, reusing the
			// cached field instead of calling the getter again.
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); }
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			// Wraps the cached name string as a text resource for interface callers; the
			// class-typed Name property still yields the plain string.
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name); }
		}

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help); }
		}

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(Image); }
		}

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
		{
			get { return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation); }
		}

		#endregion

		#region  Data Members

		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		private string _Name;
		/// <summary>
		/// The separate flag lets a null or zero result count as parsed, so it is not fetched
		/// again.
		/// </summary>
		private bool _Name_isParsed;
		private string _Help;
		private bool _Help_isParsed;
		private int _Value;
		private bool _Value_isParsed;
		private string _Image;
		private bool _Image_isParsed;
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		#endregion

	}
}
