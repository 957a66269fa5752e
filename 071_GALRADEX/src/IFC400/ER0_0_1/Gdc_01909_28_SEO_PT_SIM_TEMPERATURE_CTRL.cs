/*
 * Defines a two-entry option set and the types that let a combo argument use it. The container
 * class creates one item per entry on first access, giving each the inherited ValuesGetter and
 * TextResourceManager plus a fixed id. Each item reads its Name, Help, Value, Image and
 * ExtraInformation through EnumFieldConverter on first read and caches them. The typed-argument
 * class wraps a ComboTypedArgument over these items and re-exposes it through the general
 * IComboTypedArgument interface, so callers can work with IStandardComboMember<T> instead of the
 * concrete item type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Components.Contract;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Container for the two entries; T is the value type the entries convert to when seen through
  /// IStandardComboMember&lt;T&gt;.
  /// </summary>
  public class Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo<T>: EnumBase, ILocalizable
  { 
    #region member
    /// <summary>
    /// Backing fields stay null until the matching property is first read; because they are public,
    /// a value assigned here from outside is returned by the property instead of a newly built
    /// item.
    /// </summary>
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text; 
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text; 
    #endregion

    #region constructor
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
        base(name, environment, textResourceManager)
    {
    }
    #endregion
    #region Gdc_01536_36_0_Text property
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
    {
      // The id passed here is the key the item later hands to EnumFieldConverter along with the
      // ValuesGetter, so it must match the entry name the values source uses.
      get
      {
        // Return existing argument or create new one
        return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager));
      }
    }
    #endregion
    #region Gdc_01536_36_1_Text property
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
    {
      get
      {
        // Return existing argument or create new one
        return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager));
      }
    }
    #endregion
    #region IEnumeration implementation

    /// <summary>
    /// Yields entry 0 then entry 1 through the properties, so the first enumeration creates both
    /// items and later ones return the same instances; lookups by value in the contract class
    /// depend on this sequence.
    /// </summary>
    public IEnumerable<Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_01536_36_0_Text;
        yield return Gdc_01536_36_1_Text;
      }
    }
    #endregion
  }

  /// <summary>
  /// Adapter that keeps the concrete item type inside ComboTypedArgument but also satisfies the
  /// interface typed on IStandardComboMember&lt;T&gt;.
  /// </summary>
  public class Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return base.ValueAsCombo; }
      // The explicit cast means a member of any other IStandardComboMember<T> class throws
      // InvalidCastException; a null value passes the cast unchanged.
      set { base.ValueAsCombo = (Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Re-yields the base sequence lazily, upcasting each item, so the base sequence is walked
        // again on every enumeration.
        foreach (Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> e in base.AllValues)
          yield return e;
      }
    }
  }

  /// <summary>
  /// One entry of the option set; it holds only the lookup inputs and fetches each field on demand.
  /// </summary>
  public class Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> 
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public Gdc_01909_28_SEO_PT_SIM_TEMPERATURE_CTRL_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) 
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    #region Name property
    private string _Name;
    private bool _Name_isParsed;
    public string Name
    {
      get
      {
        // The separate isParsed flag, not a null check, marks the field as fetched, so a null
        // result is cached and the converter is called at most once per property.
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    #endregion
    #region Help property
    private string _Help;
    private bool _Help_isParsed;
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
    #endregion
    #region Value property
    private int _Value;
    private bool _Value_isParsed;
    /// <summary>
    /// Raw integer code of the entry; the interface Value below converts this to T, and the
    /// contract class compares against it when mapping an argument value to an item.
    /// </summary>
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
    #endregion
    #region Image property
    private string _Image;
    private bool _Image_isParsed;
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
    #endregion
    #region ExtraInformation property
    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed;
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
    #endregion

    /// <summary>
    /// These explicit implementations convert the cached raw fields, so the interface never
    /// triggers a second lookup; Image has no interface counterpart here.
    /// </summary>
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }
} /*end of generated code*/
