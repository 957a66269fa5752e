/*
 * Represents one entry of a selection list whose five fields are read on demand through a shared
 * getter and the entry's id. Each public property converts its field once and caches the result.
 * The explicit IStandardComboMember<T> members convert those cached values again into the types
 * the interface asks for.
 */
using System;
using HMI.Core.ContractGeneration;
using TextResources;
namespace GALRADEX.ER1_0_0
{
  public class Par_42042_LevelStatus_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// Shared source of field data; like id and textResourceManager, it is assigned only in the
    /// constructor.
    /// </summary>
    EnumFieldConverter.ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;
    string _Name;
    /// <summary>
    /// Each field has a separate flag instead of a null check, so a null string or a 0 Value is
    /// cached like any other result and each field is converted at most once.
    /// </summary>
    bool _Name_isParsed;
    string _Help;
    bool _Help_isParsed;
    int _Value;
    bool _Value_isParsed;
    string _Image;
    bool _Image_isParsed;
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public Par_42042_LevelStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager;
    }
    public string Name
    {
      get
      {
        if (!_Name_isParsed)
          {
            _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
          }

        return _Name;
      }
    }

    public string Help
    {
      get
      {
        if (!_Help_isParsed)
          {
            _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
          }

        return _Help;
      }
    }

    public int Value
    {
      get
      {
        if (!_Value_isParsed)
          {
            // Value is kept as int whatever T is; the interface member below turns it into T.
            _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
          }

        return _Value;
      }
    }

    public string Image
    {
      get
      {
        if (!_Image_isParsed)
          {
            _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
          }

        return _Image;
      }
    }

    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
          {
            _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
          }

        return _ExtraInformation;
      }
    }

    /// <summary>
    /// Converts on every read; only the int behind it is cached.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get
      {
        return EnumFieldConverter<T>.ConvertFrom(Value);
      }
    }

    TextResources.ITextResource IStandardComboMember<T>.Name
    {
      get
      {
        // Name and Help reach the interface as ITextResource, converted from the cached strings on
        // each read.
        return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name);
      }
    }

    TextResources.ITextResource IStandardComboMember<T>.Help
    {
      get
      {
        return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help);
      }
    }

    string IStandardComboMember<T>.Image
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom(Image);
      }
    }

    string IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
      }
    }
  }
}
