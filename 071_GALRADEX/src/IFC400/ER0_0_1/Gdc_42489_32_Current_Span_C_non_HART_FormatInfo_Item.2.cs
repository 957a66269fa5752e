namespace IFC400.ER0_0_1
{
	/// <summary>
	/// One option in the current span choice list. Each field is read once through the values
	/// getter under this item's id, then cached for the life of the item.
	/// </summary>
	public class Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item<T> : Components.Contract.IStandardComboMember<T>
  {
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private string id;
		private TextResources.ITextResourceManager textResourceManager;

		public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
		    // The flag is set before the conversion, so a conversion that throws or returns null
		    // is not retried; later reads return the cached default.
		    if (!this._Name_isParsed) {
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

		/// <summary>
		/// Value stays the raw int from the source. The typed value exposed through the interface
		/// is derived from it on every read.
		/// </summary>
		private int _Value;
		private bool _Value_isParsed;
		public int Value
    {
	    get {
		    if (!this._Value_isParsed) {
		      this._Value_isParsed = true;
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
		/// Converted on every read without caching, so each call goes through
		/// EnumFieldConverter&lt;T&gt;.ConvertFrom again.
		/// </summary>
		T Components.Contract.IStandardComboMember<T>.Value
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(this.Value);
	    }
    }
		
		/// <summary>
		/// The interface wants a localizable resource, so the cached Name string is converted
		/// instead of returned as is.
		/// </summary>
		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Name
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Name);
	    }
    }

		TextResources.ITextResource Components.Contract.IStandardComboMember<T>.Help
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(this.Help);
	    }
    }

		/// <summary>
		/// ExtraInformation is passed through ConvertFrom as well, even though the source and
		/// target types are both string.
		/// </summary>
		string Components.Contract.IStandardComboMember<T>.ExtraInformation
    {
	    get {
		    return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(this.ExtraInformation);
	    }
    }
	}
}
