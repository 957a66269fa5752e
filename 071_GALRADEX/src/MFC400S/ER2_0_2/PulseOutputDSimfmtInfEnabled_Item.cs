/*
 * One member of the enable list. Its name, help, value, image and extra information are each
 * fetched by id and field name through the supplied ValuesGetter the first time they are read, and
 * then cached per field. The explicit IStandardComboMember members pass those cached values
 * through EnumFieldConverter to the generic value type or to text resources, so the combo
 * arguments can treat every item list alike.
 */
namespace MFC400S.ER2_0_2
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;
	
	public class PulseOutputDSimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
	{
		private EnumFieldConverter.ValuesGetter dataGetter;
		
		private string id;
		
		private ITextResourceManager textResourceManager;
		
		private string _Name;
		
		/// <summary>
		/// A separate flag is used rather than a null check, so a null or zero result is cached
		/// too. The flag is set before the fetch, so if the fetch throws, it is not retried and
		/// later reads return the default.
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
		
		public PulseOutputDSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
		{
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		
		public string Name {
			get {
				if (_Name_isParsed == false) {
					_Name_isParsed = true;
					_Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		
		public string Help {
			get {
				if (_Help_isParsed == false) {
					_Help_isParsed = true;
					_Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		
		public int Value {
			get {
				if (_Value_isParsed == false) {
					_Value_isParsed = true;
					// Always fetched as int, whatever T is; the generic view converts it
					// afterward.
					_Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		
		public string Image {
			get {
				if (_Image_isParsed == false) {
					_Image_isParsed = true;
					_Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		
		public string ExtraInformation {
			get {
				if (_ExtraInformation_isParsed == false) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
		{
			get
			{
				// Converts the cached int to T on each call; only the fetch is cached, not this
				// conversion.
				return EnumFieldConverter<T>.ConvertFrom(Value);
			}
		}
		
		ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
		{
			get
			{
				// Wraps the cached name string as a text resource for the combo interface; the
				// help text below goes through the same path.
				return EnumFieldConverter<ITextResource>.ConvertFrom(Name);
			}
		}
		
		ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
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
