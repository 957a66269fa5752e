/*
 * Provides one legend entry whose Name, Help, Value, Image and ExtraInformation are read by id
 * through a values getter. Each typed attribute is converted on its first read and cached. The
 * explicit IStandardComboMember<T> members reshape those attributes into the generic combo form,
 * turning Value into T and Name and Help into text resources.
 */
using System;

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  // This class declares the members needed for making up a combo list
  public class SummaryPage_Picture_Legend_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// Queried with this entry's id plus an attribute name such as "Value" each time an attribute
    /// is first read.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public SummaryPage_Picture_Legend_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    // Typed attributes
    public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    /// <summary>
    /// Filled by the Name getter on its first call.
    /// </summary>
    private string _Name; 
    /// <summary>
    /// A flag separate from the value lets a null or zero result count as parsed, so each attribute
    /// is converted at most once.
    /// </summary>
    private bool _Name_isParsed = false; 
    public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private string _Help; 
    private bool _Help_isParsed = false; 
    /// <summary>
    /// The combo lookups compare against this Value to find the entry for a stored argument value.
    /// </summary>
    public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private int _Value; 
    private bool _Value_isParsed = false; 
    public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _Image; 
    private bool _Image_isParsed = false; 
    public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    private string _ExtraInformation; 
    private bool _ExtraInformation_isParsed = false; 

    // Generic attributes for the machine properties of enumvalue
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    /// <summary>
    /// Unlike the typed attributes, these interface views cache nothing and convert again on every
    /// call.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }
}
