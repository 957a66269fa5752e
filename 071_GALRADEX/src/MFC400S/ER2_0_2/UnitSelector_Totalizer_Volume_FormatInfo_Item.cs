/*
 * Serves as one entry of an enumeration, reading its Name, Help, Value, Image and ExtraInformation
 * by its id from a ValuesGetter delegate through EnumFieldConverter. Each field is fetched on its
 * first read and kept. The explicit IStandardComboMember<T> members convert these kept raw values
 * into T, ITextResource and string on every access.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
  public class UnitSelector_Totalizer_Volume_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    /// <summary>
    /// The delegate and id are the only inputs for field lookups, so two items given the same id
    /// read the same fields.
    /// </summary>
    public UnitSelector_Totalizer_Volume_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id =id;
      this.textResourceManager = textResourceManager;
    }
    string _Name;
    bool _Name_isParsed;
    public string Name
    {
      get
      {
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter,id, "Name") ;
        }
        return _Name;
      }
    }
    string _Help;
    bool _Help_isParsed;
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert(dataGetter,id, "Help") ;
        }
        return _Help;
      }
    }
    int _Value;
    bool _Value_isParsed;
    public int Value
    {
      get
      {
        // The parsed flag is raised before Convert is called. A lookup that throws is therefore
        // not retried, and the field keeps its default (0 for Value, null for the strings).
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          _Value = EnumFieldConverter<int>.Convert(dataGetter,id, "Value") ;
        }
        return _Value;
      }
    }
    string _Image;
    bool _Image_isParsed;
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert(dataGetter,id, "Image") ;
        }
        return _Image;
      }
    }
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter,id, "ExtraInformation") ;
        }
        return _ExtraInformation;
      }
    }


    #region IStandardComboMember<T> Members

    T IStandardComboMember<T>.Value
    {
      get
      {
        return EnumFieldConverter<T>.ConvertFrom<int>(Value);
      }
    }

    ITextResource IStandardComboMember<T>.Name
    {
      get
      {
        return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
      }
    }

    ITextResource IStandardComboMember<T>.Help
    {
      get
      {
        return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
      }
    }

    string IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        // ExtraInformation goes through a string-to-string conversion on each read, with the
        // cached string as input.
        return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
      }
    }

    #endregion
  }
}
