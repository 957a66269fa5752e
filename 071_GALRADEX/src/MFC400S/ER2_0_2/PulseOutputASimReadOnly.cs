/*
 * Describes a two-member enumeration whose texts and numbers come from a lookup delegate rather
 * than from code. The enumeration class creates each member on first read. It hands the member the
 * ValuesGetter it inherits, an id equal to the member's property name, and the text resource
 * manager. Each member reads Name, Help, Value, Image and ExtraInformation through that delegate
 * once per field and keeps the result. The typed-argument class lets a combo argument hold one of
 * these members while callers see it as IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
  using HMI.Core;
  using TextResources;
  using System;
  using System.Collections.Generic;
  
  public class PulseOutputASimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {
    /// <summary>
    /// These backing fields are public, so outside code may preset a member. A non-null value here
    /// is returned by the property as it is, while null makes the next read build a new item.
    /// </summary>
    public PulseOutputASimReadOnly_Item<T> _PulseOutputASimtp_SimVarReadOnly_0;
    public PulseOutputASimReadOnly_Item<T> _PulseOutputASimtp_SimVarReadOnly_1;
    
    public PulseOutputASimReadOnly(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
    : base(name, environment, textResourceManager)
    {
    }
    
    public PulseOutputASimReadOnly_Item<T> PulseOutputASimtp_SimVarReadOnly_0
    {
      get
      {
        // The ?? assignment builds the item on the first read only, so later reads share one
        // instance and its cached fields. The item passes this id with each field name to the
        // lookup, so the id selects this member's data.
        return _PulseOutputASimtp_SimVarReadOnly_0 ?? (_PulseOutputASimtp_SimVarReadOnly_0 =  new PulseOutputASimReadOnly_Item<T>(ValuesGetter, "PulseOutputASimtp_SimVarReadOnly_0", TextResourceManager)); 
      }
    }
    
    public PulseOutputASimReadOnly_Item<T> PulseOutputASimtp_SimVarReadOnly_1
    {
      get
      {
        return _PulseOutputASimtp_SimVarReadOnly_1 ?? (_PulseOutputASimtp_SimVarReadOnly_1 =  new PulseOutputASimReadOnly_Item<T>(ValuesGetter, "PulseOutputASimtp_SimVarReadOnly_1", TextResourceManager)); 
      }
    }
    /// <summary>
    /// Yields member 0 and then member 1, going through the properties, so enumerating also builds
    /// any member not yet created. Each enumeration starts again from member 0.
    /// </summary>
    public IEnumerable<PulseOutputASimReadOnly_Item<T>> All
    {
      get
      {
        yield return PulseOutputASimtp_SimVarReadOnly_0;
        yield return PulseOutputASimtp_SimVarReadOnly_1;
      }
    }
  }
  
  /// <summary>
  /// Wraps an argument whose selection is one of this file's items, and also exposes it through the
  /// general combo interface over IStandardComboMember&lt;T&gt;.
  /// </summary>
  public class PulseOutputASimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, PulseOutputASimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  {
    public PulseOutputASimReadOnly_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, 
                                    HMI.Core.TypedArgumentConversion<T, PulseOutputASimReadOnly_Item<T>> toComboMember, 
                                    HMI.Core.TypedArgumentConversion<PulseOutputASimReadOnly_Item<T>, T> fromComboMember, IEnumerable<PulseOutputASimReadOnly_Item<T>> allValues) 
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
        // The cast passes null and this file's item type. Any other IStandardComboMember<T>
        // implementation throws InvalidCastException before the base setter runs.
        base.ValueAsCombo = (PulseOutputASimReadOnly_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Re-yields the base sequence one element at a time, lazily on each enumeration, so the
        // members are seen typed as the interface.
        foreach (PulseOutputASimReadOnly_Item<T> vals in AllValues)
        {
          yield return vals;
        } 
      }
    }   
  }
  
  /// <summary>
  /// A single enumeration member. Each public property looks up its field by id on first read and
  /// caches it; the explicit interface members convert those cached values on every read.
  /// </summary>
  public class PulseOutputASimReadOnly_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name;
    /// <summary>
    /// Each _isParsed flag marks its field as already looked up, which tells "not read yet" apart
    /// from a looked-up null or zero.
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
    
    public PulseOutputASimReadOnly_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
          // The flag is set before the lookup, so if Convert throws, later reads return null and
          // never retry.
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
          // On the first read this calls the lookup with this id and "Value". If that gives 1,
          // every later read returns 1 with no further lookup.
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
        // Not cached here: each read converts the cached int to T again through
        // EnumFieldConverter<T>.
        return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); 
      }  
    }
    
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        // Each read wraps the cached Name string in a new conversion to ITextResource. Help below
        // works the same way.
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
        return HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
      }
    }
  }
}
