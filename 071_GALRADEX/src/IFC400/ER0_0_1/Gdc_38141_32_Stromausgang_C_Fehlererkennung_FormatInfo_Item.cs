/*
 * Represents one combo entry that reads its Name, Help, Value, Image and ExtraInformation lazily.
 * The first read of each hands the ValuesGetter, the id and the field name to EnumFieldConverter
 * and stores the result. Its IStandardComboMember<T> side exposes the same data converted on each
 * call, turning the stored int Value into T and the Name and Help strings into text resources.
 */
namespace IFC400.ER0_0_1
{
	public class Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		/// <summary>
		/// Only stores the arguments, so nothing is fetched until a property is first read.
		/// </summary>
		public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
		    // Read-once guard: because a flag rather than null marks completion, a null result is
		    // kept and not fetched again.
		    if (!this._Name_isParsed) {
		      // Set before the conversion, so an exception from Convert leaves the default (null,
		      // or 0 for Value) for every later read.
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
		      // Parsed with the int converter; the explicit Value member below turns this int into
		      // T.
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
		/// Recomputed on every read: it triggers the one-time parse of Value, then converts that
		/// int afresh.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
	    }
    }
		
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
	    }
    }

		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
	    get {
		    // Help is wrapped as an ITextResource on each call, while the public Help keeps the
		    // raw string.
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
	    }
    }

		/// <summary>
		/// Even this string-to-string member goes through ConvertFrom on each call.
		/// </summary>
		string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
	    }
    }
	}
}
