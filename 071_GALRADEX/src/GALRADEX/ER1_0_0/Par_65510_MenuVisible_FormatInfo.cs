/*
 * Describes a two-entry choice list, OFF and ON, whose entries serve as combo members for a typed
 * argument. The container creates each entry on first access from its base's ValuesGetter and a
 * fixed id string, and All hands the entries out in a fixed order. Each entry fetches its name,
 * help, value, image and extra information lazily by passing its id and a field name to
 * EnumFieldConverter, then caches the result. The typed-argument class wraps the concrete entry
 * type so that callers using the general IStandardComboMember interface can read, set and list the
 * members.
 */
using System;
using System.Collections.Generic;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace GALRADEX.ER1_0_0
{
  public class Par_65510_MenuVisible_FormatInfo<T> : EnumBase, ILocalizable
  {
    public Par_65510_MenuVisible_FormatInfo_Item<T> _EItem_OFF_Text;
    
    public Par_65510_MenuVisible_FormatInfo_Item<T> _EItem_ON_Text;
    
    public  Par_65510_MenuVisible_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : 
        base(name, environment, textResourceManager)
    {    
    }
    public
    Par_65510_MenuVisible_FormatInfo_Item<T> EItem_OFF_Text
    {
      // The entry is created once and kept in the public field, so every read, including reads
      // through All, returns the same instance. The id string selects which entry's data
      // ValuesGetter supplies.
      get { return _EItem_OFF_Text ?? (_EItem_OFF_Text = new Par_65510_MenuVisible_FormatInfo_Item<T>(ValuesGetter, "eItem_OFF_Text", TextResourceManager)); }
    }
    
    public
    Par_65510_MenuVisible_FormatInfo_Item<T> EItem_ON_Text
    {
      get { return _EItem_ON_Text ?? (_EItem_ON_Text = new Par_65510_MenuVisible_FormatInfo_Item<T>(ValuesGetter, "eItem_ON_Text", TextResourceManager)); }
    }
    /// <summary>
    /// Yields OFF before ON. Because both properties cache their entries, every enumeration returns
    /// the same two objects, so reference comparisons against earlier results still hold.
    /// </summary>
    public
    IEnumerable<Par_65510_MenuVisible_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_OFF_Text;
        yield return EItem_ON_Text;
      }
    }
  }
  
  public class Par_65510_MenuVisible_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_65510_MenuVisible_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    
    public
    Par_65510_MenuVisible_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Par_65510_MenuVisible_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Par_65510_MenuVisible_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_65510_MenuVisible_FormatInfo_Item<T>> allValues) : 
        base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    /// <summary>
    /// The setter casts to the concrete entry type, so assigning a non-null member of any other
    /// IStandardComboMember class throws InvalidCastException.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Par_65510_MenuVisible_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Re-enumerates the base list on every iteration and yields the same items, typed as the
    /// interface.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var item in base.AllValues) { yield return item; } } }
  }
  
  public class Par_65510_MenuVisible_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    
    private string id;
    
    private ITextResourceManager textResourceManager;
    
    private string _Name;
    
    /// <summary>
    /// Each _isParsed flag records that its field has been fetched, so a null or zero result is
    /// also cached and is not fetched again.
    /// </summary>
    private bool _Name_isParsed;
    
    private string _Help;
    
    private bool _Help_isParsed;
    
    private int _Value;
    
    private bool _Value_isParsed;
    
    private string _Image;
    
    private bool _Image_isParsed;
    
    private string _ExtraInformation;
    
    private bool _ExtraInformation_isParsed;
    
    public
    Par_65510_MenuVisible_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    public
    string Name
    {
      get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; }
    }
    
    public
    string Help
    {
      get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; }
    }
    public
    int Value
    {
      get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; }
    }
    
    public
    string Image
    {
      get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; }
    }
    
    public
    string ExtraInformation
    {
      get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; }
    }
    /// <summary>
    /// Converts the cached int Value to T on every read; only the underlying int is cached, not
    /// this converted result.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get
      {
        return EnumFieldConverter<T>.ConvertFrom<int>(Value);
      }
    }

    /// <summary>
    /// Builds a text resource from the cached Name string on each read, so callers may receive a
    /// new object every time.
    /// </summary>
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

    string IStandardComboMember<T>.Image
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(Image);
      }
    }

    string IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
      }
    }
  }
}
