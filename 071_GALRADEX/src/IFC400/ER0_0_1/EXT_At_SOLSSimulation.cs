/*
 * Defines three option sets, each made of three generic types that work together. A container
 * derives from EnumBase and creates its option items on demand. An item type reads its Name, Help,
 * Value, Image and ExtraInformation through EnumFieldConverter, once per field, and caches them. A
 * wrapper over ComboTypedArgument exposes the items through IStandardComboMember<T>. Each
 * container hands its ValuesGetter and TextResourceManager to every item it creates, and each item
 * looks up its fields with the id string it was given. The wrappers get their conversions and the
 * container's All sequence from the code that builds them. The three containers yield two, three
 * and one items.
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
  /// Container for a two-item option set. Each item property creates its instance on first read and
  /// stores it, so later reads, including those made through All, return the same object.
  /// </summary>
  public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo<T> : EnumBase, TextResources.ILocalizable
  { 
    /// <summary>
    /// The name, environment and text-resource manager go to EnumBase. Its ValuesGetter and
    /// TextResourceManager are what every item created below receives.
    /// </summary>
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    /// <summary>
    /// Backing field for the item property below. It is public, so outside code can assign it, and
    /// an assigned instance is then returned instead of a newly created one.
    /// </summary>
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> _Gdc_42752_24_0_Text;
    /// <summary>
    /// The id starts with lowercase gdc_ while the property starts with Gdc_. The id string, not
    /// the property name, is the key that every field lookup of the item is made with.
    /// </summary>
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> Gdc_42752_24_0_Text { get { return _Gdc_42752_24_0_Text ?? (_Gdc_42752_24_0_Text = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>(base.ValuesGetter, "gdc_42752_24_0_Text", base.TextResourceManager)); } }
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> _Gdc_42752_24_1_Text;
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> Gdc_42752_24_1_Text { get { return _Gdc_42752_24_1_Text ?? (_Gdc_42752_24_1_Text = new Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>(base.ValuesGetter, "gdc_42752_24_1_Text", base.TextResourceManager)); } }
    /// <summary>
    /// Yields the 0 item and then the 1 item. Iterating creates any item not yet created, and a
    /// caller that stops after the first element leaves the second uncreated.
    /// </summary>
    public IEnumerable<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_42752_24_0_Text;
        yield return Gdc_42752_24_1_Text;
      }
    }
  }

  /// <summary>
  /// Wraps an argument so its value can be read and set as one of this set's items. The two
  /// conversions and the item list are supplied by the caller, and the explicit members below
  /// re-expose the base members under the shared IStandardComboMember&lt;T&gt; type.
  /// </summary>
  public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  { 
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
    /// <summary>
    /// The getter upcasts the base's typed member. The setter casts back to this set's item type,
    /// so an IStandardComboMember&lt;T&gt; from any other implementation throws
    /// InvalidCastException, while null passes through unchanged.
    /// </summary>
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Re-yields the base sequence one element at a time to upcast each item. Because it is lazy,
    /// every enumeration reads base.AllValues again.
    /// </summary>
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) yield return e; } }
  }

  /// <summary>
  /// One option item. It keeps only the values getter, its id and the text-resource manager, and
  /// converts each field on its first access.
  /// </summary>
  public class Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    /// <summary>
    /// The getter and the id together determine every field value this item returns.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter; private string id;
    private TextResources.ITextResourceManager textResourceManager;
    /// <summary>
    /// The flag is set before the conversion runs, so each field is converted at most once. If
    /// Convert throws, the flag stays true and later reads return null without trying again.
    /// </summary>
    private string _Name; private bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private string _Help; private bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    /// <summary>
    /// Value is read as an int. For example, if the data for this id gives 1 for Value, this
    /// returns 1, and the explicit Value below converts that 1 to T. After a failed conversion it
    /// returns 0.
    /// </summary>
    private int _Value; private bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private string _Image; private bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _ExtraInformation; private bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    /// <summary>
    /// Only stores its arguments; no lookup happens until a field is first read.
    /// </summary>
    public Gdc_06688_28_SOLS_A_Simulation_control_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
    /// <summary>
    /// Converts the cached int to T through ConvertFrom&lt;Int32&gt;. The contract instantiates
    /// these types with T as int, so there the conversion goes from int to int.
    /// </summary>
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<System.Int32>(Value); } }
    /// <summary>
    /// Name and Help reach the interface as text resources converted from the cached strings, not
    /// as the raw strings.
    /// </summary>
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Name); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Help); } }
    /// <summary>
    /// ExtraInformation goes through ConvertFrom with string on both sides rather than being
    /// returned directly.
    /// </summary>
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<System.String>.ConvertFrom<System.String>(ExtraInformation); } }
  }

  /// <summary>
  /// Container for a three-item option set. Unlike the first container, its ids match its property
  /// names exactly, SimulationValidValue0_Text through SimulationValidValue2_Text.
  /// </summary>
  public class LimitSwitchASimulationValid_FormatInfo<T> : EnumBase, TextResources.ILocalizable
  { 
    public LimitSwitchASimulationValid_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    public LimitSwitchASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
    /// <summary>
    /// Each of the three properties creates its item on first read with its own id and then returns
    /// the stored instance.
    /// </summary>
    public LimitSwitchASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text { get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new LimitSwitchASimulationValid_FormatInfo_Item<T>(base.ValuesGetter, "SimulationValidValue0_Text", base.TextResourceManager)); } }
    public LimitSwitchASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
    public LimitSwitchASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new LimitSwitchASimulationValid_FormatInfo_Item<T>(base.ValuesGetter, "SimulationValidValue1_Text", base.TextResourceManager)); } }
    public LimitSwitchASimulationValid_FormatInfo_Item<T> _SimulationValidValue2_Text;
    public LimitSwitchASimulationValid_FormatInfo_Item<T> SimulationValidValue2_Text { get { return _SimulationValidValue2_Text ?? (_SimulationValidValue2_Text = new LimitSwitchASimulationValid_FormatInfo_Item<T>(base.ValuesGetter, "SimulationValidValue2_Text", base.TextResourceManager)); } }
    /// <summary>
    /// Yields the items in index order 0, 1, 2. A first-match search over this sequence, as the
    /// contract performs, therefore settles on the lowest-index item whose value matches.
    /// </summary>
    public IEnumerable<LimitSwitchASimulationValid_FormatInfo_Item<T>> All
    {
      get
      {
        yield return SimulationValidValue0_Text;
        yield return SimulationValidValue1_Text;
        yield return SimulationValidValue2_Text;
      }
    }
  }

  /// <summary>
  /// Same wrapper as above, bound to the three-item set. Its setter accepts only
  /// LimitSwitchASimulationValid_FormatInfo_Item&lt;T&gt; or null.
  /// </summary>
  public class LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchASimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  { 
    public LimitSwitchASimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchASimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchASimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchASimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (LimitSwitchASimulationValid_FormatInfo_Item<T>)value; } }
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) yield return e; } }
  }

  /// <summary>
  /// Same lazily converted item as above. Each field is looked up with this item's id and cached
  /// after the first read.
  /// </summary>
  public class LimitSwitchASimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter; private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name; private bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private string _Help; private bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private int _Value; private bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private string _Image; private bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _ExtraInformation; private bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    public LimitSwitchASimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<System.Int32>(Value); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Name); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<System.String>.ConvertFrom<System.String>(ExtraInformation); } }
  }

  /// <summary>
  /// Container with a single item, so All yields exactly one element, and a value lookup against it
  /// can resolve only to that item or to nothing.
  /// </summary>
  public class SimulationReadOnlyFalse_FormatInfo<T> : EnumBase, TextResources.ILocalizable
  { 
    public SimulationReadOnlyFalse_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    public SimulationReadOnlyFalse_FormatInfo_Item<T> _Simulation_readOnly_False;
    /// <summary>
    /// The id Simulation_readOnly_False is the key for every field lookup of this one item.
    /// </summary>
    public SimulationReadOnlyFalse_FormatInfo_Item<T> Simulation_readOnly_False { get { return _Simulation_readOnly_False ?? (_Simulation_readOnly_False = new SimulationReadOnlyFalse_FormatInfo_Item<T>(base.ValuesGetter, "Simulation_readOnly_False", base.TextResourceManager)); } }
    /// <summary>
    /// A one-element sequence. It still creates the item on first iteration, like the larger sets.
    /// </summary>
    public IEnumerable<SimulationReadOnlyFalse_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Simulation_readOnly_False;
      }
    }
  }

  /// <summary>
  /// Same wrapper as above, bound to the one-item set. Its AllValues sequence holds a single
  /// member.
  /// </summary>
  public class SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
  { 
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<SimulationReadOnlyFalse_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
    HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (SimulationReadOnlyFalse_FormatInfo_Item<T>)value; } }
    IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var e in base.AllValues) yield return e; } }
  }

  /// <summary>
  /// Same lazily converted item as above. Its fields are read with the Simulation_readOnly_False
  /// id.
  /// </summary>
  public class SimulationReadOnlyFalse_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter; private string id;
    private TextResources.ITextResourceManager textResourceManager;
    private string _Name; private bool _Name_isParsed; public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private string _Help; private bool _Help_isParsed; public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private int _Value; private bool _Value_isParsed; public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private string _Image; private bool _Image_isParsed; public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private string _ExtraInformation; private bool _ExtraInformation_isParsed; public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    public SimulationReadOnlyFalse_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, TextResources.ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }
    T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom<System.Int32>(Value); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Name); } }
    TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help { get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<System.String>(Help); } }
    string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<System.String>.ConvertFrom<System.String>(ExtraInformation); } }
  }
  #endregion Components
}
