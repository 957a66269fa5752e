/*
 * Describes one combo entry whose Name, Help, Value, Image and ExtraInformation are each fetched
 * on first read and then kept. Each fetch passes the ValuesGetter, the entry's id and the field
 * name to EnumFieldConverter. The explicit IStandardComboMember<T> members read those cached
 * properties and convert them again on every call: Value into T, Name and Help into text
 * resources, and ExtraInformation into a string.
 */
namespace IFC400.ER0_0_1
{
	public class Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Only stores its inputs and reads no field, so a bad id or getter surfaces only when a
		/// property is first read.
		/// </summary>
		public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
    {
	    this.dataGetter = dataGetter;
	    this.id = id;
	    this.textResourceManager = textResourceManager;
    }
		private string _Name;
		private bool _Name_isParsed;
		public string Name
    {
	    get {
		    // A separate flag, not a null check, marks the field as read, so a null name is cached
		    // as well and the converter is not called again.
		    if (!this._Name_isParsed) {
		      // The flag is set before Convert runs. If Convert throws, later reads return null
		      // here, or 0 for Value, without retrying.
		      this._Name_isParsed = true;
		      this._Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
	      }
	      return this._Name;
	    }
    }

		private string _Help;
		private bool _Help_isParsed;
		public string Help
    {
	    get {
		    if (!this._Help_isParsed) {
		      this._Help_isParsed = true;
		      this._Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
	      }
	      return this._Help;
	    }
    }

		private int _Value;
		private bool _Value_isParsed;
		public int Value
    {
	    get {
		    if (!this._Value_isParsed) {
		      this._Value_isParsed = true;
		      // Parsed with the int converter; this raw int is what the explicit Value member
		      // below converts to T.
		      this._Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
	      }
	      return this._Value;
	    }
    }

		private string _Image;
		private bool _Image_isParsed;
		public string Image
    {
	    get {
		    if (!this._Image_isParsed) {
		      this._Image_isParsed = true;
		      this._Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
	      }
	      return this._Image;
	    }
    }

		private string _ExtraInformation;
		private bool _ExtraInformation_isParsed;
		public string ExtraInformation
    {
	    get {
		    if (!this._ExtraInformation_isParsed) {
		      this._ExtraInformation_isParsed = true;
		      this._ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
	      }
	      return this._ExtraInformation;
	    }
    }

		/// <summary>
		/// Not cached: each read goes through the public Value, which parses only once, and then
		/// converts that int again.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
	    }
    }
		
		/// <summary>
		/// Name and Help become ITextResource values here, while the public Name and Help stay raw
		/// strings.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
	    }
    }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
	    }
    }

		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
	    get {
		    // Even this string-to-string member passes through ConvertFrom on each call.
		    return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
	    }
    }
	}
}
