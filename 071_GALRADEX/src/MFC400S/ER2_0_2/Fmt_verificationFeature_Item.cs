using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
	/// <summary>
	/// Element Fmt_verificationFeature_Item of enum Fmt_verificationFeature_Item
	/// </summary>
	public class Fmt_verificationFeature_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;
		/// <summary>
		/// Inner value.
		/// </summary>
		private string _Name;
		/// <summary>
		/// Separate flag so a null result is cached and not fetched again.
		/// </summary>
		private bool _Name_isParsed;
		/// <summary>
		/// Inner value.
		/// </summary>
		private string _Help;
		private bool _Help_isParsed;
		/// <summary>
		/// Inner value.
		/// </summary>
		private int _Value;
		/// <summary>
		/// Needed because the int default 0 cannot mark an unread value.
		/// </summary>
		private bool _Value_isParsed;
		/// <summary>
		/// Inner value.
		/// </summary>
		private string _Image;
		private bool _Image_isParsed;
		/// <summary>
		/// Inner value.
		/// </summary>
		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
	
		/// <summary>
		/// Constructs an instance from a valuesGetterTable.
		/// </summary>
		public Fmt_verificationFeature_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		/// <summary>
		/// Returns the current value of element Name.
		/// </summary>
		public string Name
		{
			get
			{
				if (!_Name_isParsed)
				{
					// Set before converting; a throwing Convert is not retried and the default
					// stays.
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		/// <summary>
		/// Returns the current value of element Help.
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
		/// <summary>
		/// Returns the current value of element Value.
		/// </summary>
		public int Value
		{
			get
			{
				if (!_Value_isParsed)
				{
					_Value_isParsed = true;
					// Raw value compared against the device value in the combo lookup.
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		/// <summary>
		/// Returns the current value of element Image.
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
		/// <summary>
		/// Returns the current value of element ExtraInformation.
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
		/// <summary>
		/// Implicit cast on strings.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value);
		/// <summary>
		/// Implicit cast on strings.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
		/// <summary>
		/// Implicit cast on strings.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
		/// <summary>
		/// Implicit cast on strings.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
	}
}
