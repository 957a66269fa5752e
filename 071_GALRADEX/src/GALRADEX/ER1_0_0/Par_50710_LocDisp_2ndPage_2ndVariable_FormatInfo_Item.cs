/*
 * Wraps one entry of a value list as an IStandardComboMember<T>, and fetches its Name, Help,
 * Value, Image and ExtraInformation only when they are needed. The constructor just stores the
 * values getter, the entry id and the text resource manager. On its first read, each public
 * property passes the getter, the id and its own field name to EnumFieldConverter.Convert, then
 * caches the result in a backing field guarded by a flag. The explicit interface members read
 * those cached properties and pass them through EnumFieldConverter.ConvertFrom to get the types
 * the interface requires: T for Value, ITextResource for Name and Help, and string for the rest.
 */
namespace GALRADEX.ER1_0_0
{
  using System;
  using System.Text;
  using HMI.Core.ContractGeneration;
  using TextResources;
  
  
  public class Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>Gets the data getter function for the enum Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item</summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    /// <summary>
    /// Key for this entry; combined with a field name such as "Name" or "Value", it selects which
    /// stored value each property converts.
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
        // A separate flag is used instead of a null test, so a null result is cached too and
        // Convert runs at most once per field. The flag is set before Convert is called, so if
        // Convert throws, later reads return null without calling it again.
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
          // Value is converted as an int; if the first conversion throws, 0 stays cached because
          // the flag is already set.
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
    /// Initializes a new instance of Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item
    /// </summary>
    /// <param name="dataGetter">Function to get data to construct each one of
    ///             the members of Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item</param>
    public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      // Nothing is read through the getter here; every field lookup waits until its property is
      // first read.
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Reads through the cached int Value, so the field lookup happens once while the int-to-T
        // ConvertFrom call repeats on every read.
        return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
      }
    }
    
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        // Name is first looked up as a plain string, then ConvertFrom<string> turns it into the
        // ITextResource the interface returns; Help below follows the same two steps.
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
        // Image and ExtraInformation stay strings, but each read still goes through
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
