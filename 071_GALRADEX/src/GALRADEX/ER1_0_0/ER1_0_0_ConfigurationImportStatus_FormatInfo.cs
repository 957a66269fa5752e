/*
 * Describes a two-member choice for configuration-import status that a combo argument can offer.
 * The container creates each member lazily, using its own ValuesGetter, its text manager and a
 * fixed id string, and All yields the members in a fixed order. Each member reads its Name, Help,
 * Value, Image and ExtraInformation only when asked, by passing its id and the property name to
 * EnumFieldConverter, and then caches the result. The typed-argument class adapts a combo argument
 * over these members to the general IStandardComboMember<T> interface.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;
using System;
namespace GALRADEX.ER1_0_0
{
  public class CurrentOutputBasic_ConfigurationImportStatus_FormatInfo<T> 
    : EnumBase, ILocalizable
  {
    /// <summary>
    /// Backing caches for the two members. Each stays null until its property is first read.
    /// Because the fields are public, anything assigned to them is returned instead of a newly
    /// created member.
    /// </summary>
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T> _EItem_CO_ConfigNotImported_Text, _EItem_CO_ConfigImported_Text;
    
    
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo(
      string name,
      IEnvironment environment,
      ITextResourceManager textResourceManager)
      : base(name, environment, textResourceManager)
    {
    }      
    
    
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T> EItem_CO_ConfigNotImported_Text
    {
      // Every field lookup of the member uses the id string passed here. Later reads return the
      // same instance.
      get { return _EItem_CO_ConfigNotImported_Text ?? (_EItem_CO_ConfigNotImported_Text = new CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_CO_ConfigNotImported_Text", TextResourceManager)); }
    }
    
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T> EItem_CO_ConfigImported_Text
    {
      get { return _EItem_CO_ConfigImported_Text ?? (_EItem_CO_ConfigImported_Text = new CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>(ValuesGetter, "eItem_CO_ConfigImported_Text", TextResourceManager)); }
    }
    
    /// <summary>
    /// Yields through the properties, so enumerating All creates any member not yet built. The
    /// order is the not-imported member first, then the imported one.
    /// </summary>
    public IEnumerable<CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>> All
    {
      get
      {
        yield return EItem_CO_ConfigNotImported_Text;
        yield return EItem_CO_ConfigImported_Text;
      }
    }
  }
  
  public class CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument<T> 
    : ComboTypedArgument<T, CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_ItemTypedArgument(
      IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>> allValues)
      : base(argument, textResourceManager, toComboMember, fromComboMember,  allValues)
    {
    }
    
    /// <summary>
    /// The setter casts to the concrete member type. A member of any other
    /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException, while null passes
    /// through.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      set { ValueAsCombo = (CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T>)value; }
    }
    
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Re-yields the base sequence item by item so that it can be returned with the interface
        // element type.
        foreach (var e in AllValues) yield return e;
      }
    }
  }
  
  public class CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;
    public CurrentOutputBasic_ConfigurationImportStatus_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
    /// <summary>
    /// Each cached field pairs with an isParsed flag rather than a null test, so a converted null
    /// or 0 is cached too. The flag is set before the converter is called, so conversion is tried
    /// at most once per instance.
    /// </summary>
    string _Name; bool _Name_isParsed;
    public string Name
    {
      // The lookup key is the member id plus the literal "Name". For example, the imported member
      // passes eItem_CO_ConfigImported_Text together with Name.
      get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Name)); }  return _Name;  }
    }
    
    string _Help; bool _Help_isParsed;
    public string Help
    {
      get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Help)); }  return _Help;  }
    }
    
    int _Value; bool _Value_isParsed;
    public int Value
    {
      // Value is read and cached as an int. The interface view below converts this int to T.
      get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, nameof(Value)); }  return _Value;  }
    }
    
    string _Image; bool _Image_isParsed;
    public string Image
    {
      get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(Image)); }  return _Image;  }
    }
    
    string _ExtraInformation; bool _ExtraInformation_isParsed;
    public string ExtraInformation
    {
      get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, nameof(ExtraInformation)); }  return _ExtraInformation;  }
    }
    
    /// <summary>
    /// The explicit interface members convert the cached raw values again on every read. Only the
    /// raw strings and the int are cached, not the converted results.
    /// </summary>
    T IStandardComboMember<T>.Value
    {
      get { return EnumFieldConverter<T>.ConvertFrom<int>(Value);  }
    }

    ITextResource IStandardComboMember<T>.Name
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);  }
    }

    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);  }
    }

    string IStandardComboMember<T>.Image
    {
      get { return EnumFieldConverter<string>.ConvertFrom<string>(Image);  }
    }

    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);  }
    }
  }
}
