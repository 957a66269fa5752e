/*
 * Models a two-member enumeration, with ids ending _0 and _1, whose display data comes from a
 * lookup delegate rather than from constants. The outer class owns the members and creates each
 * one on first access. It passes in its inherited ValuesGetter, the member's id and the text
 * resource manager, and All lists the members. Each member object pulls its Name, Help, Value,
 * Image and ExtraInformation through the delegate once per field and keeps them. The
 * typed-argument class lets a combo-style argument hold one member while exposing it as
 * IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
  using HMI.Core;
  using TextResources;
  using System;
  using System.Collections.Generic;
  
  public class PulseOutputASimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {
    /// <summary>
    /// Public backing fields: code that assigns an item here bypasses lazy creation, and resetting
    /// one to null causes a fresh item on the next property read.
    /// </summary>
    public PulseOutputASimfmtInfEnabled_Item<T> _PulseOutputASimtp_Enabled_0;
    public PulseOutputASimfmtInfEnabled_Item<T> _PulseOutputASimtp_Enabled_1;
    
    public PulseOutputASimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
    : base(name, environment, textResourceManager)
    {
    }
    
    public PulseOutputASimfmtInfEnabled_Item<T> PulseOutputASimtp_Enabled_0
    {
      get
      {
        // Created at most once while the field stays non-null. The literal id is what the item
        // hands to the lookup, so it must stay equal to this member's key.
        return _PulseOutputASimtp_Enabled_0 ?? (_PulseOutputASimtp_Enabled_0 =  new PulseOutputASimfmtInfEnabled_Item<T>(ValuesGetter, "PulseOutputASimtp_Enabled_0", TextResourceManager)); 
      }
    }
    
    public PulseOutputASimfmtInfEnabled_Item<T> PulseOutputASimtp_Enabled_1
    {
      get
      {
        return _PulseOutputASimtp_Enabled_1 ?? (_PulseOutputASimtp_Enabled_1 =  new PulseOutputASimfmtInfEnabled_Item<T>(ValuesGetter, "PulseOutputASimtp_Enabled_1", TextResourceManager)); 
      }
    }
    /// <summary>
    /// The order is fixed at _0 then _1. Reading through the properties means a full enumeration
    /// leaves both backing fields filled.
    /// </summary>
    public IEnumerable<PulseOutputASimfmtInfEnabled_Item<T>> All
    {
      get
      {
        yield return PulseOutputASimtp_Enabled_0;
        yield return PulseOutputASimtp_Enabled_1;
      }
    }
  }
  
  /// <summary>
  /// Adapter between a stored argument and the combo member type. The conversion delegates passed
  /// in map between T and an item, and allValues supplies the choices.
  /// </summary>
  public class PulseOutputASimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, PulseOutputASimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  {
    public PulseOutputASimfmtInfEnabled_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, 
                                    HMI.Core.TypedArgumentConversion<T, PulseOutputASimfmtInfEnabled_Item<T>> toComboMember, 
                                    HMI.Core.TypedArgumentConversion<PulseOutputASimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<PulseOutputASimfmtInfEnabled_Item<T>> allValues) 
      : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
    {
      get
      {
        return base.ValueAsCombo;
      }
      set
      {
        // A member of a different class implementing the interface fails this cast with
        // InvalidCastException, while null goes through to the base.
        base.ValueAsCombo = (PulseOutputASimfmtInfEnabled_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Lazily hands out the base AllValues one by one under the interface type, re-reading the
        // base sequence on each enumeration.
        foreach (PulseOutputASimfmtInfEnabled_Item<T> vals in AllValues)
        {
          yield return vals;
        } 
      }
    }   
  }
  
  /// <summary>
  /// Holds one member's id and lookup delegate. Field values are fetched the first time they are
  /// asked for and then reused.
  /// </summary>
  public class PulseOutputASimfmtInfEnabled_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name;
    /// <summary>
    /// Paired with _Name. Once this is true, the getter returns _Name even if it is null.
    /// </summary>
    private Boolean _Name_isParsed = false;
    private string _Help;
    private Boolean _Help_isParsed = false;
    private int _Value;
    private Boolean _Value_isParsed = false;
    private string _Image;
    private Boolean _Image_isParsed = false;
    private string _ExtraInformation;
    private Boolean _ExtraInformation_isParsed = false;
    
    public PulseOutputASimfmtInfEnabled_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }
     
    public string Name
    {
      get
      {
        if (!_Name_isParsed)
        {
          // Marking the field parsed first means a failing Convert leaves _Name null for good
          // instead of retrying on the next read.
          _Name_isParsed = true;
          _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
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
          _Help_isParsed = true;
          _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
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
          _Value_isParsed = true;
          // Convert receives the delegate, the id and the field name. For example, a looked-up 0
          // is stored once and returned on later reads without calling dataGetter.
          _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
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
          _Image_isParsed = true;
          _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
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
          _ExtraInformation_isParsed = true;
          _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }
    
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
    {
      get
      {
        // Only the int is cached, and the conversion to T runs on every access through this
        // interface.
        return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); 
      }  
    }
    
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name); 
      }
    }
    
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
    {
      get
      {
        return HMI.Core.ContractGeneration.EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help); 
      }  
    }
    
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
    {
      get
      {
        // Passes the cached string through EnumFieldConverter<string> on each read, so interface
        // callers get the converter's result rather than the raw field.
        return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
      }
    }
  }
}
