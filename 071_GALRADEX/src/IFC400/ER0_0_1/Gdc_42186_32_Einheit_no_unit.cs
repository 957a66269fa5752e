/*
 * Defines a two-item option set from three cooperating generic types. A container derived from
 * EnumBase has item properties that create and cache StatusOutASimulationValid items on first
 * read. The item type reads each of its fields once through EnumFieldConverter using its id. A
 * wrapper over ComboTypedArgument exposes the items under IStandardComboMember<T>. Items receive
 * the container's ValuesGetter and TextResourceManager, and the wrapper receives its conversions
 * and the container's All sequence from whoever builds it.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Text;

namespace IFC400.ER0_0_1
{
  #region Components

  /// <summary>
  /// Its ids match its property names exactly, SimulationValidValue0_Text and
  /// SimulationValidValue1_Text, and they are the keys for every field lookup.
  /// </summary>
  public class StatusOutASimulationValid_FormatInfo<T> : EnumBase, TextResources.ILocalizable
  { 
    public StatusOutASimulationValid_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    public StatusOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
    /// <summary>
    /// Creates the item on first read, then keeps returning that same instance.
    /// </summary>
    public StatusOutASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text { get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new StatusOutASimulationValid_FormatInfo_Item<T>(base.ValuesGetter, "SimulationValidValue0_Text", base.TextResourceManager)); } }
    public StatusOutASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
    public StatusOutASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new StatusOutASimulationValid_FormatInfo_Item<T>(base.ValuesGetter, "SimulationValidValue1_Text", base.TextResourceManager)); } }
    /// <summary>
    /// Yields the 0 item and then the 1 item. Stopping after the first element leaves the second
    /// uncreated.
    /// </summary>
    public IEnumerable<StatusOutASimulationValid_FormatInfo_Item<T>> All
    {
      get
      {
        yield return SimulationValidValue0_Text;
        yield return SimulationValidValue1_Text;
      }
    }
  }

  /// <summary>
  /// Wraps an argument for this two-item set. The conversions and item list come from the caller.
  /// </summary>
  public class StatusOutASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutASimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  { 
    public StatusOutASimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutASimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<StatusOutASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<StatusOutASimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
    /// <summary>
    /// The setter casts to StatusOutASimulationValid_FormatInfo_Item&lt;T&gt;, so an item of
    /// another type throws InvalidCastException, while null passes through.
    /// </summary>
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (StatusOutASimulationValid_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Re-yields the base items lazily as IStandardComboMember&lt;T&gt;.
    /// </summary>
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) yield return e; } }
  }

  /// <summary>
  /// Item that converts each field on first access and then serves the cached result.
  /// </summary>
  public class StatusOutASimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter; private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name; private bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private string _Help; private bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    /// <summary>
    /// The int Value is cached after one conversion. A failed conversion leaves the flag set, and
    /// later reads return 0.
    /// </summary>
    private int _Value; private bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private string _Image; private bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _ExtraInformation; private bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    public StatusOutASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<System.Int32>(Value); } }
    /// <summary>
    /// Returns Name as a text resource converted from the cached string rather than the string
    /// itself.
    /// </summary>
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Name); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<System.String>.ConvertFrom<System.String>(ExtraInformation); } }
  }
  #endregion Components
}
