/*
 * Defines a three-member enumeration, with ids ending _0, _1 and _2, whose names, help texts,
 * numbers, images and extra information are fetched through a delegate. The enumeration class
 * builds each member on demand from its inherited ValuesGetter and TextResourceManager, using the
 * property name as the member id. Each item then caches every field after its first lookup. All
 * walks the three members in order. The typed-argument class keeps the concrete item type for the
 * base combo logic but presents values and choices as IStandardComboMember<T>.
 */
namespace MFC400S.ER2_0_2
{
  using HMI.Core;
  using TextResources;
  using System;
  using System.Collections.Generic;
  
  public class PulseOutputASimfmtInfValid<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
  {
    /// <summary>
    /// Exposed publicly. The matching property returns whatever non-null item sits here and builds
    /// one only when the field is null.
    /// </summary>
    public PulseOutputASimfmtInfValid_Item<T> _PulseOutputASimtp_Valid_0;
    public PulseOutputASimfmtInfValid_Item<T> _PulseOutputASimtp_Valid_1;
    public PulseOutputASimfmtInfValid_Item<T> _PulseOutputASimtp_Valid_2;
    
    public PulseOutputASimfmtInfValid(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
    : base(name, environment, textResourceManager)
    {
    }
    
    public PulseOutputASimfmtInfValid_Item<T> PulseOutputASimtp_Valid_0
    {
      get
      {
        // First read stores a new item here, so later reads return that same object with whatever
        // fields it has already cached.
        return _PulseOutputASimtp_Valid_0 ?? (_PulseOutputASimtp_Valid_0 =  new PulseOutputASimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputASimtp_Valid_0", TextResourceManager)); 
      }
    }
    
    public PulseOutputASimfmtInfValid_Item<T> PulseOutputASimtp_Valid_1
    {
      get
      {
        return _PulseOutputASimtp_Valid_1 ?? (_PulseOutputASimtp_Valid_1 =  new PulseOutputASimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputASimtp_Valid_1", TextResourceManager)); 
      }
    }
    
    public PulseOutputASimfmtInfValid_Item<T> PulseOutputASimtp_Valid_2
    {
      get
      {
        // The third member follows the same pattern. Adding a member needs a field, a property
        // like this and a line in All.
        return _PulseOutputASimtp_Valid_2 ?? (_PulseOutputASimtp_Valid_2 =  new PulseOutputASimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputASimtp_Valid_2", TextResourceManager)); 
      }
    }
    /// <summary>
    /// Yields _0, _1 and _2 in that order. Each step reads a property, so any member still missing
    /// is created during enumeration.
    /// </summary>
    public IEnumerable<PulseOutputASimfmtInfValid_Item<T>> All
    {
      get
      {
        yield return PulseOutputASimtp_Valid_0;
        yield return PulseOutputASimtp_Valid_1;
        yield return PulseOutputASimtp_Valid_2;
      }
    }
  }
  
  /// <summary>
  /// Wraps an argument so the selected value can be read and set either as this file's item type or
  /// through the shared combo-member interface.
  /// </summary>
  public class PulseOutputASimfmtInfValid_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, PulseOutputASimfmtInfValid_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  {
    public PulseOutputASimfmtInfValid_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, 
                                    HMI.Core.TypedArgumentConversion<T, PulseOutputASimfmtInfValid_Item<T>> toComboMember, 
                                    HMI.Core.TypedArgumentConversion<PulseOutputASimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<PulseOutputASimfmtInfValid_Item<T>> allValues) 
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
        // Downcasts to this file's item class. Null is accepted, and a different implementing
        // class throws InvalidCastException.
        base.ValueAsCombo = (PulseOutputASimfmtInfValid_Item<T>)value;
      }
    }
    
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Each enumeration iterates the base AllValues afresh and yields every element unchanged,
        // now typed as the interface.
        foreach (PulseOutputASimfmtInfValid_Item<T> vals in AllValues)
        {
          yield return vals;
        } 
      }
    }   
  }
  
  /// <summary>
  /// One of the three members. It looks up each field by id and field name once, then answers from
  /// its own cache.
  /// </summary>
  public class PulseOutputASimfmtInfValid_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>
    /// Delegate supplied by the enumeration class. Every first-time field read goes through it
    /// together with id.
    /// </summary>
    private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name;
    private Boolean _Name_isParsed = false;
    private string _Help;
    private Boolean _Help_isParsed = false;
    /// <summary>
    /// Stays 0 until Value is first read. _Value_isParsed, not a zero check, decides whether a
    /// lookup is due, so a real 0 is not fetched twice.
    /// </summary>
    private int _Value;
    private Boolean _Value_isParsed = false;
    private string _Image;
    private Boolean _Image_isParsed = false;
    private string _ExtraInformation;
    private Boolean _ExtraInformation_isParsed = false;
    
    public PulseOutputASimfmtInfValid_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager)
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
          // Setting the flag before Convert means an exception here is not repeated: later reads
          // simply return the still-null _Name.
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
          // Example: with id "PulseOutputASimtp_Valid_2", this asks the lookup for that member's
          // "Value". A result of 2 is then returned on every later read.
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
        // Converts the cached int to T on every read, so the field lookup runs once but this
        // conversion does not.
        return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value); 
      }  
    }
    
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
    {
      get
      {
        // Turns the cached Name string into an ITextResource on each access, and Help below does
        // the same with its own string.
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
