/*
 * Wraps a flat argument array as five typed fields, read from consecutive slots starting at a
 * given offset, and gives the enum-valued fields a list of selectable items.
 * CompensatedConductivitySimulation_ES builds each field on first access. Plain value fields
 * become TypedArgument objects. Enum fields pair the raw argument with an enum container whose All
 * list supplies the items and whose lookups map raw numbers to items and back. Item classes read
 * their Name, Help, Value, Image and ExtraInformation through the container's values getter only
 * when first asked, then keep the result. The ItemTypedArgument classes add an explicit interface
 * view, so callers can treat any enum field as a combo of standard members.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

using Components.Contract;

#pragma warning disable 162

namespace IFC400.ER0_0_1
{
  #region Contract (this code parses enums and (type checked) arguments)

  /// <summary>
  /// Varibles:
  /// gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL (enum, as int)
  /// gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL (Double)
  /// gdc_42218_32_EinheitLeitfhigkeit (enum, as int)
  /// CompensatedConductivitySimulationValid (enum, as int)
  /// SimulationReadOnlyFalse (enum, as int)
  /// </summary>
  public class CompensatedConductivitySimulation_ES
    : ContractBase
  {
    /// <summary>
    /// Offset is the index in Arguments of this structure's first field, and the five fields use
    /// Offset through Offset + 4; with offset 10 the fields read slots 10 to 14.
    /// </summary>
    public CompensatedConductivitySimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
      : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    /// <summary>
    /// Read-only, so the slot each field reads from stays the same for the object's life.
    /// </summary>
    public int Offset { get; }

    #region VariableFetchers

    /// <summary>
    /// Builds the control field from slot Offset + 0, with a new enum container that supplies the
    /// item list and both conversions.
    /// </summary>
    Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL<T>()
    {
      var enumContainer = new Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo<T>("gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL", Environment, TextResourceManager);
      // The first lambda maps a raw value to the first item in All whose Value equals it, or null
      // when none matches; the second maps an item back to T from its Value. Neither lambda uses
      // its first parameter. For example, raw 1 picks the item whose parsed Value is 1, and a raw
      // value that matches no item gives null.
      return new Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager,
        (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
        enumContainer.All);
    }
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL
    {
      // Built once on first read and cached in the backing field. Reading ClassArguments also
      // triggers this for all five fields.
      get { return _Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL ?? (_Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL = CreateGdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL<int>()); }
      // Copies the incoming argument's value into the cached argument instead of replacing the
      // object. It needs the getter to have run first, because until then the backing field is
      // null.
      set { _Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL.Value = value.Value; }

    }
    /// <summary>
    /// Public backing field: assigning it directly replaces what the getter returns and skips the
    /// lazy creation.
    /// </summary>
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL;


    /// <summary>
    /// This field has no item list, so it is a plain TypedArgument over slot Offset + 1.
    /// </summary>
    TypedArgument<T> CreateGdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }
    public TypedArgument<double> Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL
    {
      // Same lazy pattern as the control field, with the type fixed to double.
      get { return _Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL ?? (_Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL = CreateGdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL<double>()); }
      set { _Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL.Value = value.Value; }

    }
    public TypedArgument<double> _Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL;


    /// <summary>
    /// Same construction as the control field, over slot Offset + 2, with the container named by a
    /// string literal.
    /// </summary>
    Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T> CreateGdc_42218_32_EinheitLeitfhigkeit<T>()
    {
      var enumContainer = new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo<T>("gdc_42218_32_EinheitLeitfhigkeit", Environment, TextResourceManager);
      return new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
        (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
        enumContainer.All);
    }
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> Gdc_42218_32_EinheitLeitfhigkeit
    {
      get { return _Gdc_42218_32_EinheitLeitfhigkeit ?? (_Gdc_42218_32_EinheitLeitfhigkeit = CreateGdc_42218_32_EinheitLeitfhigkeit<int>()); }
      set { _Gdc_42218_32_EinheitLeitfhigkeit.Value = value.Value; }

    }
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> _Gdc_42218_32_EinheitLeitfhigkeit;


    /// <summary>
    /// Uses slot Offset + 3. nameof yields the text CompensatedConductivitySimulationValid, which
    /// becomes the container name.
    /// </summary>
    CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument<T> CreateCompensatedConductivitySimulationValid<T>()
    {
      var enumContainer = new CompensatedConductivitySimulationValid_FormatInfo<T>(nameof(CompensatedConductivitySimulationValid), Environment, TextResourceManager);
      return new CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager,
        (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
        enumContainer.All);
    }
    public CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument<int> CompensatedConductivitySimulationValid
    {
      get { return _CompensatedConductivitySimulationValid ?? (_CompensatedConductivitySimulationValid = CreateCompensatedConductivitySimulationValid<int>()); }
      set { _CompensatedConductivitySimulationValid.Value = value.Value; }

    }
    public CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument<int> _CompensatedConductivitySimulationValid;


    /// <summary>
    /// Uses slot Offset + 4, the last of the five; its container name also comes from nameof.
    /// </summary>
    SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
      var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>(nameof(SimulationReadOnlyFalse), Environment, TextResourceManager);
      return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager,
        (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)),
        (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value),
        enumContainer.All);
    }
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
      get { return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>()); }
      set { _SimulationReadOnlyFalse.Value = value.Value; }

    }
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

    #endregion VariableFetchers

    /// <summary>
    /// The number of argument slots this structure uses, matching the indexes Offset + 0 to Offset
    /// + 4 read by the Create methods. Keep the count and the indexes in step if a field is added.
    /// </summary>
    public int StructureLength { get { return 5; } }

    /// <summary>
    /// Yields the fields in slot order. Enumerating reads each property, so it creates any field
    /// not built yet.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL;
        yield return Gdc_01916_28_SEO_PT_SIM_COMP_CONDUCTIVITY_VAL;
        yield return Gdc_42218_32_EinheitLeitfhigkeit;
        yield return CompensatedConductivitySimulationValid;
        yield return SimulationReadOnlyFalse;
      }
    }

    /// <summary>
    /// Yields nothing, so this structure adds no text resources of its own.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get { yield break; }
    }
  }

  /// <summary>Enum</summary>
  public class Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo<T>
    : EnumBase, ILocalizable
  {
    /// <summary>
    /// The name and environment go to EnumBase. Each item below gets the ValuesGetter it inherits.
    /// </summary>
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
      : base(name, environment, textResourceManager)
    { }
    /// <summary>
    /// Each item is created on first access with the shared ValuesGetter and its own id, which the
    /// item uses to look up its fields.
    /// </summary>
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
    {
      get { return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager)); }
    }

    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
    {
      get { return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager)); }
    }

    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;
    /// <summary>
    /// Order matters here. The contract's lookup takes the first item in this sequence whose Value
    /// matches, so if both items parsed to the same Value, the first would always win.
    /// </summary>
    public IEnumerable<Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Gdc_01536_36_0_Text;
        yield return Gdc_01536_36_1_Text;
      }
    }
  }

  /// <summary>
  /// Combo-typed argument over this enum's items. The explicit interface members let code that
  /// knows only IStandardComboMember&lt;T&gt; read and set the selection.
  /// </summary>
  public class Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_ItemTypedArgument(IArgument argument,
      ITextResourceManager textResourceManager,
      TypedArgumentConversion<T, Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> toComboMember,
      TypedArgumentConversion<Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>, T> fromComboMember,
      IEnumerable<Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>> allValues)
      : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The setter casts to this enum's item type, so passing a member of any other class throws
    /// InvalidCastException.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Yields each item lazily as IStandardComboMember&lt;T&gt;, so the underlying AllValues is
    /// read again on each enumeration.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues) { yield return item; } } }
  }

  /// <summary>Enum</summary>
  public class Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// dataGetter and id together locate this item's entries; each field reader passes them along
    /// with a field name.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public Gdc_01915_28_SEO_PT_SIM_COMP_CONDUCTIVITY_CTRL_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Each field is converted on first read and then cached. A separate flag, not a null test,
    /// marks it as read, so a null result is kept rather than fetched again. The flag is set before
    /// the conversion runs, so a conversion that throws is not retried and later reads return the
    /// default.
    /// </summary>
    public String Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private String _Name;
    private Boolean _Name_isParsed;
    public String Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<String>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private String _Help;
    private Boolean _Help_isParsed;
    /// <summary>
    /// This is the number the contract's lookup compares raw argument values against.
    /// </summary>
    public Int32 Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private Int32 _Value;
    private Boolean _Value_isParsed;
    public String Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<String>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private String _Image;
    private Boolean _Image_isParsed;
    public String ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<String>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    private String _ExtraInformation;
    private Boolean _ExtraInformation_isParsed;

    /// <summary>
    /// The explicit interface view converts the Int32 Value to T, and the Name and Help strings to
    /// ITextResource, on every read. Only the underlying strings and number are cached.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    String IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<String>.ConvertFrom(ExtraInformation); } }
  }

  /// <summary>Enum</summary>
  public class CompensatedConductivitySimulationValid_FormatInfo<T>
    : EnumBase, ILocalizable
  {
    /// <summary>
    /// Second enum container with the same layout as the control field's: two items with their own
    /// ids, built lazily and listed in All.
    /// </summary>
    public CompensatedConductivitySimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
      : base(name, environment, textResourceManager)
    { }
    /// <summary>
    /// Created on first access with the inherited ValuesGetter and this item's id.
    /// </summary>
    public CompensatedConductivitySimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
    {
      get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new CompensatedConductivitySimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); }
    }

    public CompensatedConductivitySimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
    public CompensatedConductivitySimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
    {
      get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new CompensatedConductivitySimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); }
    }

    public CompensatedConductivitySimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
    /// <summary>
    /// Same ordering rule as the control enum: the first item whose Value matches wins the
    /// contract's lookup.
    /// </summary>
    public IEnumerable<CompensatedConductivitySimulationValid_FormatInfo_Item<T>> All
    {
      get
      {
        yield return SimulationValidValue0_Text;
        yield return SimulationValidValue1_Text;
      }
    }
  }

  /// <summary>
  /// Same explicit interface bridge as the control field's argument type, tied to this enum's
  /// items.
  /// </summary>
  public class CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CompensatedConductivitySimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public CompensatedConductivitySimulationValid_FormatInfo_ItemTypedArgument(IArgument argument,
      ITextResourceManager textResourceManager,
      TypedArgumentConversion<T, CompensatedConductivitySimulationValid_FormatInfo_Item<T>> toComboMember,
      TypedArgumentConversion<CompensatedConductivitySimulationValid_FormatInfo_Item<T>, T> fromComboMember,
      IEnumerable<CompensatedConductivitySimulationValid_FormatInfo_Item<T>> allValues)
      : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The cast means only items of this enum's item class can be assigned through the interface;
    /// any other class throws InvalidCastException.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (CompensatedConductivitySimulationValid_FormatInfo_Item<T>)value; } }
    /// <summary>
    /// Re-yields items one at a time, reading AllValues again each time the sequence is enumerated.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues) { yield return item; } } }
  }

  /// <summary>Enum</summary>
  public class CompensatedConductivitySimulationValid_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// Same lookup state as the other item class: dataGetter and id locate the entries for each
    /// field name.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public CompensatedConductivitySimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Same parse-once pattern as the other item class. The flag is set before converting, so a
    /// null or failed result is not fetched again.
    /// </summary>
    public String Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<String>.Convert(dataGetter, id, "Name"); } return _Name; } }
    private String _Name;
    private Boolean _Name_isParsed;
    public String Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<String>.Convert(dataGetter, id, "Help"); } return _Help; } }
    private String _Help;
    private Boolean _Help_isParsed;
    public Int32 Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<Int32>.Convert(dataGetter, id, "Value"); } return _Value; } }
    private Int32 _Value;
    private Boolean _Value_isParsed;
    public String Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<String>.Convert(dataGetter, id, "Image"); } return _Image; } }
    private String _Image;
    private Boolean _Image_isParsed;
    public String ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<String>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    private String _ExtraInformation;
    private Boolean _ExtraInformation_isParsed;

    /// <summary>
    /// Conversions to T and ITextResource run on each interface read; only the raw fields above are
    /// cached.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    String IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<String>.ConvertFrom(ExtraInformation); } }
  }
  #endregion Contract
}
