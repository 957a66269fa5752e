/*
 * Holds one choice of the sensor line frequency selection as a combo member whose fields are
 * fetched on demand by id from shared enum data. The constructor keeps the values getter and id.
 * The first time a public property is read, it calls EnumFieldConverter.Convert with them and a
 * field name, then caches the result. The explicit IStandardComboMember<T> members reuse those
 * properties, converting the int Value to T and the Name and Help strings to ITextResource.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Text;
using TextResources;

namespace IFC400.ER0_0_1
{
  public partial class Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter = null;
    string id = null;
    ITextResourceManager textResourceManager = null;

    public Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    T IStandardComboMember<T>.Value
    {
      get
      {
        // This goes through the public Value property, so a first read here also triggers the
        // lookup before the int is converted to T.
        return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
      }
    }
    ITextResource IStandardComboMember<T>.Name
    {
      get
      {
        return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Name);
      }
    }
    ITextResource IStandardComboMember<T>.Help
    {
      get
      {
        return EnumFieldConverter<ITextResource>.ConvertFrom<string>(this.Help);
      }
    }
    string IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
      }
    }
  }

  public partial class Gdc_33096_32_SE_SENSOR_LINE_FREQUENCY_SELECT_FormatInfo_Item<T>
  {
    string _Name = null;
    bool _Name_isParsed = false;
    public string Name
    {
      get
      {
        // The parsed flag is set before the lookup, and this holds for every field in the class. A
        // null result is cached like any other, and a Convert that throws leaves the field at its
        // default (null here, 0 for Value) on all later reads.
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    string _Help = null;
    bool _Help_isParsed = false;
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    int _Value = 0;
    bool _Value_isParsed = false;
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    string _Image = null;
    bool _Image_isParsed = false;
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    string _ExtraInformation = null;
    bool _ExtraInformation_isParsed = false;
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }
  }
}
