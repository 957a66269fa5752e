/*
 * Represents one display-format entry as an IStandardComboMember<T>. Its five fields are resolved
 * lazily through a values getter keyed by this entry's id. Each property converts its field once
 * with EnumFieldConverter.Convert, passing the getter, the id and the field name, and caches the
 * result behind a parsed flag. The explicit interface members then map those cached values with
 * EnumFieldConverter.ConvertFrom to T, ITextResource or string as the interface requires.
 */
namespace GALRADEX.ER1_0_0
{
  using System;
  using System.Text;
  using HMI.Core.ContractGeneration;
  using TextResources;
  
  
  public class Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>Gets the data getter function for the enum Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item</summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    /// <summary>
    /// Key of this entry; every field lookup pairs it with a field-name literal such as "Help" or
    /// "Image".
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
        // The parsed flag is set before Convert runs. As a result, a null result is cached rather
        // than retried, and if Convert throws, every later read returns null without a second
        // attempt.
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
          // Converted to int once; if that first conversion throws, later reads return 0, because
          // the flag is already true.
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
    /// Initializes a new instance of Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item
    /// </summary>
    /// <param name="dataGetter">Function to get data to construct each one of
    ///             the members of Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item</param>
    public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      // The constructor does no conversion and reads no data; all lookups wait until a property is
      // first read.
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Uses the cached int Value, so only the ConvertFrom step from int to T runs again on each
        // read.
        return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
      }
    }
    
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        // Turns the cached Name string into an ITextResource through ConvertFrom<string>; Help is
        // handled the same way.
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
        // Image and ExtraInformation remain strings, though each read still passes through
        // ConvertFrom<string> into string.
        return EnumFieldConverter<string>.ConvertFrom<string>(this.Image);
      }
    }
    
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
      }
    }
  }
}
