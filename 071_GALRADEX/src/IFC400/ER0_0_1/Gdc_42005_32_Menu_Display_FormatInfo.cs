/*
 * Describes the two choices of the Gdc_42005_32 menu display setting as combo members read lazily
 * from shared enum data. Gdc_42005_32_Menu_Display_FormatInfo builds each item on first access
 * from the base's ValuesGetter and TextResourceManager plus a fixed id. All yields the two items
 * in order, 0 then 1. Each item fetches Name, Help, Value, Image and ExtraInformation by that id
 * through EnumFieldConverter once and caches them. Its explicit IStandardComboMember<T> members
 * convert those cached values to T, ITextResource or string.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Text;
using TextResources;

namespace IFC400.ER0_0_1
{
  public partial class Gdc_42005_32_Menu_Display_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// Public backing fields: a null value makes the matching property create the item on its next
    /// read, and a non-null value assigned from outside is returned as is.
    /// </summary>
    public Gdc_42005_32_Menu_Display_FormatInfo_Item<T> _Gdc_42005_36_0_Text = null;
    public Gdc_42005_32_Menu_Display_FormatInfo_Item<T> _Gdc_42005_36_1_Text = null;
  }

  public partial class Gdc_42005_32_Menu_Display_FormatInfo<T>
  {
    public Gdc_42005_32_Menu_Display_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public Gdc_42005_32_Menu_Display_FormatInfo_Item<T> Gdc_42005_36_0_Text
    {
      get
      {
        // The lookup id starts with a lowercase letter, unlike the property name; this id string
        // is the only key the item passes to EnumFieldConverter.
        return _Gdc_42005_36_0_Text ?? (_Gdc_42005_36_0_Text = new Gdc_42005_32_Menu_Display_FormatInfo_Item<T>(ValuesGetter, "gdc_42005_36_0_Text", TextResourceManager));
      }
    }
    public Gdc_42005_32_Menu_Display_FormatInfo_Item<T> Gdc_42005_36_1_Text
    {
      get
      {
        return _Gdc_42005_36_1_Text ?? (_Gdc_42005_36_1_Text = new Gdc_42005_32_Menu_Display_FormatInfo_Item<T>(ValuesGetter, "gdc_42005_36_1_Text", TextResourceManager));
      }
    }
    /// <summary>
    /// Enumerates through the getters, so it builds missing items on demand and yields the same
    /// cached instances on every later pass.
    /// </summary>
    public IEnumerable<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_42005_36_0_Text;
        yield return Gdc_42005_36_1_Text;
      }
    }
  }

  public partial class Gdc_42005_32_Menu_Display_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter = null;
    string id = null;
    TextResources.ITextResourceManager textResourceManager = null;

    public Gdc_42005_32_Menu_Display_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Converts through the public Value property, so the int is fetched and cached on first
        // use before it is turned into T.
        return EnumFieldConverter<T>.ConvertFrom<int>(this.Value);
      }
    }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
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
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(this.ExtraInformation);
      }
    }
  }

  public partial class Gdc_42005_32_Menu_Display_FormatInfo_Item<T>
  {
    string _Name = null;
    bool _Name_isParsed = false;
    public string Name
    {
      get
      {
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
        // As with the other fields, the flag is raised before Convert, so a lookup that throws
        // leaves Value at 0 on every later read.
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
