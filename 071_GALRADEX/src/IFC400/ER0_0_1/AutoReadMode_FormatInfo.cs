/*
 * Describes the two choices of the AutoReadMode setting as combo members whose fields are read
 * lazily from shared enum data. AutoReadMode_FormatInfo creates one item per choice on first
 * access. Each item gets the ValuesGetter and TextResourceManager from its base plus a fixed id,
 * and All yields the two items in off-then-on order. Each item fetches its Name, Help, Value,
 * Image and ExtraInformation by that id through EnumFieldConverter and caches each result. It also
 * exposes these fields through IStandardComboMember<T>, converted to T, ITextResource or string.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Text;
using TextResources;

namespace IFC400.ER0_0_1
{
  public partial class AutoReadMode_FormatInfo<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// Backing fields for the two lazily created items; while a field is null, the matching
    /// property builds the item on its next read and stores it here, so later reads return the same
    /// instance.
    /// </summary>
    public AutoReadMode_FormatInfo_Item<T> _AutoReadModeOff_Text = null;
    public AutoReadMode_FormatInfo_Item<T> _AutoReadModeOn_Text = null;
  }

  public partial class AutoReadMode_FormatInfo<T>
  {
    public AutoReadMode_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }
    public AutoReadMode_FormatInfo_Item<T> AutoReadModeOff_Text
    {
      get
      {
        // The id string passed here, not the property name, is the key the item uses for every
        // field lookup.
        return _AutoReadModeOff_Text ?? (_AutoReadModeOff_Text = new AutoReadMode_FormatInfo_Item<T>(ValuesGetter, "AutoReadModeOff_Text", TextResourceManager));
      }
    }
    public AutoReadMode_FormatInfo_Item<T> AutoReadModeOn_Text
    {
      get
      {
        return _AutoReadModeOn_Text ?? (_AutoReadModeOn_Text = new AutoReadMode_FormatInfo_Item<T>(ValuesGetter, "AutoReadModeOn_Text", TextResourceManager));
      }
    }
    /// <summary>
    /// Each enumeration goes through the two getters, so it creates any item not yet built and
    /// otherwise yields the cached instances, always off before on.
    /// </summary>
    public IEnumerable<AutoReadMode_FormatInfo_Item<T>> All
    {
      get
      {
        yield return AutoReadModeOff_Text;
        yield return AutoReadModeOn_Text;
      }
    }
  }

  public partial class AutoReadMode_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>
    /// The getter, id and text resource manager are fixed at construction; each lazy property below
    /// passes the first two to EnumFieldConverter on its first read.
    /// </summary>
    HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter = null;
    string id = null;
    TextResources.ITextResourceManager textResourceManager = null;

    public AutoReadMode_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Value reads the raw int field and converts it to T; Name and Help turn their strings
        // into ITextResource in the same way.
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

  public partial class AutoReadMode_FormatInfo_Item<T>
  {
    string _Name = null;
    bool _Name_isParsed = false;
    public string Name
    {
      get
      {
        // The flag, not a null check, marks a field as loaded, so a lookup that returns null is
        // cached too. The flag is set before Convert runs, so if Convert throws, later reads
        // return null without trying again.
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
