/*
 * Defines a two-entry option set describing whether a temperature simulation is valid, plus the
 * types that bind it to a combo argument. The container creates its two items on first access from
 * the inherited ValuesGetter, a fixed id and the text resource manager. Each item fetches and
 * caches its fields through EnumFieldConverter. The typed-argument class lets the combo argument
 * be used through the IStandardComboMember<T> interface.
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
  /// T is the target type each entry's integer code is converted to when read through the
  /// interface.
  /// </summary>
  public class TemperatureSimulationValid_FormatInfo<T>: EnumBase, ILocalizable
  { 
    #region member
    /// <summary>
    /// Null until first read through the matching property; the property then stores the item here
    /// and keeps returning it.
    /// </summary>
    public TemperatureSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text; 
    public TemperatureSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text; 
    #endregion

    #region constructor
    public TemperatureSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
        base(name, environment, textResourceManager)
    {
    }
    #endregion
    #region SimulationValidValue0_Text property
    public TemperatureSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
    {
      // The id string is what ties this item to its values in the source behind ValuesGetter;
      // changing it changes which entry is looked up.
      get
      {
        // Return existing argument or create new one
        return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new TemperatureSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
      }
    }
    #endregion
    #region SimulationValidValue1_Text property
    public TemperatureSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
    {
      get
      {
        // Return existing argument or create new one
        return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new TemperatureSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
      }
    }
    #endregion
    #region IEnumeration implementation

    /// <summary>
    /// Fixed order, value 0 entry first; FirstOrDefault over this sequence returns the first
    /// matching entry, so with two entries sharing a code the first one wins.
    /// </summary>
    public IEnumerable<TemperatureSimulationValid_FormatInfo_Item<T>> All
    {
      get
      {
        yield return SimulationValidValue0_Text;
        yield return SimulationValidValue1_Text;
      }
    }
    #endregion
  }

  /// <summary>
  /// Bridges the concrete combo argument to IComboTypedArgument&lt;T,
  /// IStandardComboMember&lt;T&gt;&gt; without changing the stored item type.
  /// </summary>
  public class TemperatureSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, TemperatureSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    public TemperatureSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, TemperatureSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<TemperatureSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<TemperatureSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return base.ValueAsCombo; }
      // Only TemperatureSimulationValid items can be assigned; any other member type fails the
      // cast with InvalidCastException.
      set { base.ValueAsCombo = (TemperatureSimulationValid_FormatInfo_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Lazily upcasts the base sequence item by item; nothing is copied or cached here.
        foreach (TemperatureSimulationValid_FormatInfo_Item<T> e in base.AllValues)
          yield return e;
      }
    }
  }

  /// <summary>
  /// Holds the lookup inputs for one entry and resolves its fields only when they are read.
  /// </summary>
  public class TemperatureSimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T> 
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public TemperatureSimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) 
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
        // Checking a flag instead of the field lets a null or empty result count as fetched, so
        // the lookup runs once.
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
    /// Integer code of the entry, fetched once and reused by both this property and the interface
    /// Value.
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
    /// Interface views convert the cached raw values, so reading them repeatedly does not repeat
    /// the lookup.
    /// </summary>
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }
} /*end of generated code*/
