/*
 * Exposes one output-variable entry as an IStandardComboMember<T> whose fields are fetched on
 * first use. The values getter, the entry id and the text resource manager are stored at
 * construction. Each of the five public properties then calls EnumFieldConverter.Convert once with
 * the getter, the id and its field name, and caches the result behind a parsed flag. The explicit
 * interface members convert those cached values with EnumFieldConverter.ConvertFrom into T,
 * ITextResource or string.
 */
namespace GALRADEX.ER1_0_0
{
  using System;
  using System.Text;
  using HMI.Core.ContractGeneration;
  using TextResources;
  
  
  public class Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>Gets the data getter function for the enum Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item</summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    /// <summary>
    /// Identifies this entry; each property combines it with its own field-name literal to select
    /// the value to convert.
    /// </summary>
    private string id;
    private ITextResourceManager textResourceManager;
    
    /// <summary>
    /// Value of the name argument StringShortIdCombo
    /// </summary>
    private string _Name;
    public string Name
    {
      get
      {
        // The flag is set before the conversion, so each field is converted at most once. A null
        // result stays cached, and if Convert throws, later reads return null instead of retrying.
        if ((this._Name_isParsed == false))
        {
          this._Name_isParsed = true;
          this._Name = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Name");
        }
        return this._Name;
      }
    }
    
    private bool _Name_isParsed;
    
    /// <summary>
    /// Value of the name argument StringShortIdCombo
    /// </summary>
    private string _Help;
    public string Help
    {
      get
      {
        if ((this._Help_isParsed == false))
        {
          this._Help_isParsed = true;
          this._Help = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Help");
        }
        return this._Help;
      }
    }
    
    private bool _Help_isParsed;
    
    /// <summary>
    /// Value of the name argument Int
    /// </summary>
    private int _Value;
    public int Value
    {
      get
      {
        if ((this._Value_isParsed == false))
        {
          this._Value_isParsed = true;
          // Value is converted as an int; if the first attempt throws, the default 0 is what later
          // reads return.
          this._Value = EnumFieldConverter<int>.Convert(this.dataGetter, this.id, "Value");
        }
        return this._Value;
      }
    }
    
    private bool _Value_isParsed;
    
    /// <summary>
    /// Value of the name argument StringShortIdCombo
    /// </summary>
    private string _Image;
    public string Image
    {
      get
      {
        if ((this._Image_isParsed == false))
        {
          this._Image_isParsed = true;
          this._Image = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "Image");
        }
        return this._Image;
      }
    }
    
    private bool _Image_isParsed;
    
    /// <summary>
    /// Value of the name argument String
    /// </summary>
    private string _ExtraInformation;
    public string ExtraInformation
    {
      get
      {
        if ((this._ExtraInformation_isParsed == false))
        {
          this._ExtraInformation_isParsed = true;
          this._ExtraInformation = EnumFieldConverter<string>.Convert(this.dataGetter, this.id, "ExtraInformation");
        }
        return this._ExtraInformation;
      }
    }
    
    private bool _ExtraInformation_isParsed;
    
    /// <summary>
    /// Initializes a new instance of Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item
    /// </summary>
    /// <param name="dataGetter">Function to get data to construct each one of
    ///             the members of Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item</param>
    public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      // Only stores references; no value is fetched until the first property read.
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Goes through the cached int Value, so the field lookup is not repeated, but the
        // ConvertFrom from int to T runs on every read.
        return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
      }
    }
    
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        // Name and Help are fetched as strings and then wrapped as ITextResource by
        // ConvertFrom<string> each time the interface member is read.
        return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Name);
      }
    }
    
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
      get
      {
        return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(this.Help);
      }
    }
    
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.Image
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
      }
    }
    
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        // ExtraInformation, like Image, stays a string but is still routed through
        // ConvertFrom<string> on each read.
        return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
      }
    }
  }
}
