/*
 * Supplies selectable unit lists for combo-style arguments, with one set of three generic classes
 * per list: four temperature units, two conductivity units, a single percent entry and seven
 * pressure units. Each FormatInfo class, built on EnumBase, hands out Item objects that are
 * created lazily and cached. Each item is bound to the inherited ValuesGetter and a fixed id
 * string, and All exposes the items in a fixed order. Each Item reads its Name, Help, Value, Image
 * and ExtraInformation from that getter, by id and field name, the first time a property is read,
 * and keeps the result. Each ItemTypedArgument ties an argument to one set of such items and
 * presents them through IStandardComboMember<T>, so callers can handle any of the lists through
 * the same interface type.
 */
namespace IFC400.ER0_0_1
{
  using System.Collections.Generic;
  using Communication;
  using HMI.Core;
  using HMI.Core.ContractGeneration;
  using HMI.Base;
  using TextResources;
  using Components.Contract;
  using ValuesGetter = HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter;

  //Gdc_42214_32_EinheitTemperatur
  public class Gdc_42214_32_EinheitTemperatur_FormatInfo<T> : EnumBase , ILocalizable 
  {
    /// <summary>
    /// Backing fields for the cached items; they start null and the matching Tp_ properties fill
    /// them on first access. Because they are public, anything assigned to one from outside is what
    /// the property returns afterwards, and assigning null makes the next access build a new item.
    /// </summary>
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> _Tp_Kelvin;
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> _Tp_DegreeCelsius;
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> _Tp_DegreeFahrenheit;
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> _Tp_DegreeRankine;
    
    /// <summary>
    /// Only forwards its arguments to EnumBase and builds no item, so a new instance does no data
    /// lookups until a property or All is read.
    /// </summary>
    public Gdc_42214_32_EinheitTemperatur_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    
    /// <summary>
    /// An iterator: each enumeration runs the body from the start and reads the properties, so
    /// items are created only when the enumeration reaches them, and every later pass yields the
    /// same cached instances. This order is the order callers see, for example in
    /// ItemTypedArgument.AllValues when this sequence is passed in as allValues.
    /// </summary>
    public IEnumerable<Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>> All
    {
      get
      {
        // Yields through the property rather than the field, so an item not yet created is built
        // here instead of yielding null.
        yield return Tp_Kelvin; 
        yield return Tp_DegreeCelsius;
        yield return Tp_DegreeFahrenheit;
        yield return Tp_DegreeRankine;
      }
    }

    /// <summary>
    /// Lazy creation with ??: the first read finds _Tp_Kelvin null, builds an item with id
    /// "tp_Kelvin" and stores it, and every later read returns that same object. The id is the key
    /// the item passes to EnumFieldConverter, so it has to match an entry the ValuesGetter can
    /// supply.
    /// </summary>
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> Tp_Kelvin { get { return _Tp_Kelvin ?? (_Tp_Kelvin = new Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>(ValuesGetter, "tp_Kelvin", TextResourceManager)); } }
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> Tp_DegreeCelsius { get { return _Tp_DegreeCelsius ?? (_Tp_DegreeCelsius = new Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeCelsius", TextResourceManager)); } }
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> Tp_DegreeFahrenheit { get { return _Tp_DegreeFahrenheit ?? (_Tp_DegreeFahrenheit = new Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeFahrenheit", TextResourceManager)); } }
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> Tp_DegreeRankine { get { return _Tp_DegreeRankine ?? (_Tp_DegreeRankine = new Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>(ValuesGetter, "tp_DegreeRankine", TextResourceManager)); } }
  }

  /// <summary>
  /// Couples an argument whose value is of type T to a chosen item of this list, and re-exposes the
  /// base class's typed members through the shared IStandardComboMember&lt;T&gt; interface by
  /// explicit implementation.
  /// </summary>
  public class Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    /// <summary>
    /// Everything is forwarded to ComboTypedArgument: the two conversions map between the
    /// argument's T value and an item, and allValues is the set of choices offered.
    /// </summary>
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

    /// <summary>
    /// The getter returns the base's item as the interface type. The setter casts back to this
    /// list's item class, so assigning an IStandardComboMember&lt;T&gt; of any other class throws
    /// InvalidCastException, while null passes the cast unchanged to the base.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>)value; } }

    /// <summary>
    /// Re-enumerates base.AllValues on every pass and yields each item as the interface type,
    /// keeping the base's order and count.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        foreach (Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> item in base.AllValues)
        {
          yield return item;
        }
      }
    }
  }

  /// <summary>
  /// One entry of the temperature list. It holds only the getter, the id and the text resource
  /// manager, and fills each of its fields from the getter on first read.
  /// </summary>
  public class Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    /// <summary>
    /// Stores references only; nothing is read until a property is first used.
    /// </summary>
    public Gdc_42214_32_EinheitTemperatur_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// Each field has its own flag instead of a null check, so a null result (or 0 for Value) is
    /// cached like any other value and is not looked up again.
    /// </summary>
    string _Name;
    bool _Name_isParsed;
    public string Name { get { 
      if(!_Name_isParsed) {
        // The flag is set before the conversion runs, so if Convert throws, later reads return the
        // field's default (null here) without calling Convert again.
        _Name_isParsed = true;
        // Looks up field "Name" of the entry with this item's id; for the item from Tp_Kelvin the
        // call is Convert(dataGetter, "tp_Kelvin", "Name").
        _Name = EnumFieldConverter<string>.Convert(dataGetter, id , "Name"); }
      return _Name;
      } }
    
    string _Help;
    bool _Help_isParsed;
    public string Help { get { 
      if(!_Help_isParsed) {
        _Help_isParsed = true;
        _Help = EnumFieldConverter<string>.Convert(dataGetter, id , "Help"); }
      return _Help;
      } }
    
    int _Value;
    bool _Value_isParsed;
    public int Value { get { 
      if(!_Value_isParsed) {
        _Value_isParsed = true;
        // Same lookup, converted to int; this raw number is what the explicit
        // IStandardComboMember<T>.Value turns into T.
        _Value = EnumFieldConverter<int>.Convert(dataGetter, id , "Value"); }
      return _Value;
      } }
    
    string _Image;
    bool _Image_isParsed;
    public string Image { get { 
      if(!_Image_isParsed) {
        _Image_isParsed = true;
        _Image = EnumFieldConverter<string>.Convert(dataGetter, id , "Image"); }
      return _Image;
      } }
    
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { 
      if(!_ExtraInformation_isParsed) {
        _ExtraInformation_isParsed = true;
        _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id , "ExtraInformation"); }
      return _ExtraInformation;
      } }

    /// <summary>
    /// The explicit interface members convert on every call; only the underlying string or int is
    /// cached, so each read of this getter runs ConvertFrom again on the cached int.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    /// <summary>
    /// Name and Help reach interface callers as ITextResource values built from the cached strings;
    /// Image has no interface counterpart and is reachable only through the class.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    /// <summary>
    /// ExtraInformation goes through ConvertFrom with string on both sides, so interface callers
    /// get the converter's result rather than the cached string directly.
    /// </summary>
    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }

  //Gdc_42218_32_EinheitLeitfhigkeit
  public class Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo<T> : EnumBase , ILocalizable 
  {
    /// <summary>
    /// Backing fields for the two conductivity items, filled on first access by the properties
    /// below in the same way as the temperature list.
    /// </summary>
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> _Tp_MillisiemensPerCentimeter;
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> _Tp_MicrosiemensPerCentimeter;
    
    /// <summary>
    /// Like the other FormatInfo constructors, this defers all item creation and data access to
    /// later property reads.
    /// </summary>
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    
    /// <summary>
    /// Yields exactly two items, millisiemens first; a combo built from this sequence offers the
    /// choices in that order.
    /// </summary>
    public IEnumerable<Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Tp_MillisiemensPerCentimeter; 
        yield return Tp_MicrosiemensPerCentimeter;
      }
    }

    /// <summary>
    /// Builds and caches the item keyed "tp_MillisiemensPerCentimeter" on first read; the
    /// microsiemens property below does the same with its own id.
    /// </summary>
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> Tp_MillisiemensPerCentimeter { get { return _Tp_MillisiemensPerCentimeter ?? (_Tp_MillisiemensPerCentimeter = new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>(ValuesGetter, "tp_MillisiemensPerCentimeter", TextResourceManager)); } }
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> Tp_MicrosiemensPerCentimeter { get { return _Tp_MicrosiemensPerCentimeter ?? (_Tp_MicrosiemensPerCentimeter = new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>(ValuesGetter, "tp_MicrosiemensPerCentimeter", TextResourceManager)); } }
  }

  /// <summary>
  /// Same bridging as the temperature argument, bound to the conductivity item class.
  /// </summary>
  public class Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

    /// <summary>
    /// The cast targets the conductivity item class, so a temperature item passed to this interface
    /// setter throws, even though both classes implement IStandardComboMember&lt;T&gt;.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>)value; } }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Lazy pass-through; nothing is copied, and each enumeration reads base.AllValues again.
        foreach (Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> item in base.AllValues)
        {
          yield return item;
        }
      }
    }
  }

  /// <summary>
  /// Same shape as the temperature item but a separate type, which is why the argument classes
  /// cannot exchange items between lists.
  /// </summary>
  public class Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    /// <summary>
    /// First read sets the flag and caches the converted "Name" field for this id; later reads skip
    /// the getter.
    /// </summary>
    public string Name { get { 
      if(!_Name_isParsed) {
        _Name_isParsed = true;
        _Name = EnumFieldConverter<string>.Convert(dataGetter, id , "Name"); }
      return _Name;
      } }
    
    string _Help;
    bool _Help_isParsed;
    public string Help { get { 
      if(!_Help_isParsed) {
        _Help_isParsed = true;
        _Help = EnumFieldConverter<string>.Convert(dataGetter, id , "Help"); }
      return _Help;
      } }
    
    int _Value;
    bool _Value_isParsed;
    public int Value { get { 
      if(!_Value_isParsed) {
        _Value_isParsed = true;
        // The int read here is cached once and reused by the explicit T-typed Value below on every
        // call.
        _Value = EnumFieldConverter<int>.Convert(dataGetter, id , "Value"); }
      return _Value;
      } }
    
    string _Image;
    bool _Image_isParsed;
    public string Image { get { 
      if(!_Image_isParsed) {
        _Image_isParsed = true;
        _Image = EnumFieldConverter<string>.Convert(dataGetter, id , "Image"); }
      return _Image;
      } }
    
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { 
      if(!_ExtraInformation_isParsed) {
        _ExtraInformation_isParsed = true;
        _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id , "ExtraInformation"); }
      return _ExtraInformation;
      } }

    /// <summary>
    /// Conversion to T happens per call on the cached int, as in the other item classes.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }

  //Gdc_04400_32_unit_percent
  public class Gdc_04400_32_unit_percent_FormatInfo<T> : EnumBase , ILocalizable 
  {
    /// <summary>
    /// Single backing field; the list has only one entry.
    /// </summary>
    public Gdc_04400_32_unit_percent_FormatInfo_Item<T> _Tp_Percent;
    
    public Gdc_04400_32_unit_percent_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    
    public IEnumerable<Gdc_04400_32_unit_percent_FormatInfo_Item<T>> All
    {
      get
      {
        // Yields exactly one item, so a combo built from All offers a single choice, and that item
        // is created on the first enumeration.
        yield return Tp_Percent;
      }
    }

    /// <summary>
    /// Caches the item keyed "tp_Percent" on first read; later reads and later enumerations of All
    /// return that object.
    /// </summary>
    public Gdc_04400_32_unit_percent_FormatInfo_Item<T> Tp_Percent { get { return _Tp_Percent ?? (_Tp_Percent = new Gdc_04400_32_unit_percent_FormatInfo_Item<T>(ValuesGetter, "tp_Percent", TextResourceManager)); } }
  }

  /// <summary>
  /// Argument wrapper for the one-entry percent list; allValues usually carries a single item.
  /// </summary>
  public class Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_04400_32_unit_percent_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_04400_32_unit_percent_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

    /// <summary>
    /// Setting through the interface accepts only the percent item class; any other
    /// IStandardComboMember&lt;T&gt; fails the cast.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_04400_32_unit_percent_FormatInfo_Item<T>)value; } }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        foreach (Gdc_04400_32_unit_percent_FormatInfo_Item<T> item in base.AllValues)
        {
          yield return item;
        }
      }
    }
  }

  /// <summary>
  /// Percent entry whose fields come from the getter under its id, each read once and cached with
  /// its own flag.
  /// </summary>
  public class Gdc_04400_32_unit_percent_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    public Gdc_04400_32_unit_percent_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    /// <summary>
    /// A Convert call that returns null is cached here too, because the flag, not the value,
    /// records that the lookup happened.
    /// </summary>
    string _Name;
    bool _Name_isParsed;
    public string Name { get { 
      if(!_Name_isParsed) {
        _Name_isParsed = true;
        _Name = EnumFieldConverter<string>.Convert(dataGetter, id , "Name"); }
      return _Name;
      } }
    
    string _Help;
    bool _Help_isParsed;
    public string Help { get { 
      if(!_Help_isParsed) {
        _Help_isParsed = true;
        _Help = EnumFieldConverter<string>.Convert(dataGetter, id , "Help"); }
      return _Help;
      } }
    
    /// <summary>
    /// Once set, the flag stops any later lookup of Value, even if the getter's data would now give
    /// a different number.
    /// </summary>
    int _Value;
    bool _Value_isParsed;
    public int Value { get { 
      if(!_Value_isParsed) {
        _Value_isParsed = true;
        _Value = EnumFieldConverter<int>.Convert(dataGetter, id , "Value"); }
      return _Value;
      } }
    
    string _Image;
    bool _Image_isParsed;
    public string Image { get { 
      if(!_Image_isParsed) {
        _Image_isParsed = true;
        _Image = EnumFieldConverter<string>.Convert(dataGetter, id , "Image"); }
      return _Image;
      } }
    
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { 
      if(!_ExtraInformation_isParsed) {
        _ExtraInformation_isParsed = true;
        _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id , "ExtraInformation"); }
      return _ExtraInformation;
      } }

    /// <summary>
    /// The interface-facing members here behave exactly as in the other item classes: per-call
    /// conversion over cached raw fields.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }

  //Gdc_42185_32_unit_pressure
  public class Gdc_42185_32_unit_pressure_FormatInfo<T> : EnumBase , ILocalizable 
  {
    /// <summary>
    /// Seven backing fields, one per pressure unit, each null until its property is first read.
    /// </summary>
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_Pascal;
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_Kilopascal;
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_Bar;
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_Millibar;
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_AvoirdupoisPoundForcePerSquareInch;
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_MeterOfWaterAt4DegC;
    /// <summary>
    /// The id used for this entry is the literal "tp_UNIT_INF_249", kept as written in the property
    /// below.
    /// </summary>
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> _Tp_UNIT_INF_249;
    
    public Gdc_42185_32_unit_pressure_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    
    /// <summary>
    /// Yields seven items in the order listed, Pascal first and tp_UNIT_INF_249 last. Because this
    /// is an iterator, a caller that stops after two items, as with Take(2), causes only Tp_Pascal
    /// and Tp_Kilopascal to be created.
    /// </summary>
    public IEnumerable<Gdc_42185_32_unit_pressure_FormatInfo_Item<T>> All
    {
      get
      {
        yield return Tp_Pascal; 
        yield return Tp_Kilopascal;
        yield return Tp_Bar;
        yield return Tp_Millibar;
        yield return Tp_AvoirdupoisPoundForcePerSquareInch;
        yield return Tp_MeterOfWaterAt4DegC;
        // The last yield; entries added to this list need a field, a property and a yield here, or
        // they will not appear among the choices.
        yield return Tp_UNIT_INF_249;
      }
    }

    /// <summary>
    /// Caches the item keyed "tp_Pascal" on first read; each of the seven properties follows this
    /// pattern with its own id.
    /// </summary>
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_Pascal { get { return _Tp_Pascal ?? (_Tp_Pascal = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_Pascal", TextResourceManager)); } }
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_Kilopascal { get { return _Tp_Kilopascal ?? (_Tp_Kilopascal = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_Kilopascal", TextResourceManager)); } }
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_Bar { get { return _Tp_Bar ?? (_Tp_Bar = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_Bar", TextResourceManager)); } }
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_Millibar { get { return _Tp_Millibar ?? (_Tp_Millibar = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_Millibar", TextResourceManager)); } }
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_AvoirdupoisPoundForcePerSquareInch { get { return _Tp_AvoirdupoisPoundForcePerSquareInch ?? (_Tp_AvoirdupoisPoundForcePerSquareInch = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundForcePerSquareInch", TextResourceManager)); } }
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_MeterOfWaterAt4DegC { get { return _Tp_MeterOfWaterAt4DegC ?? (_Tp_MeterOfWaterAt4DegC = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_MeterOfWaterAt4DegC", TextResourceManager)); } }
    /// <summary>
    /// Same lazy creation, with the id "tp_UNIT_INF_249".
    /// </summary>
    public Gdc_42185_32_unit_pressure_FormatInfo_Item<T> Tp_UNIT_INF_249 { get { return _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42185_32_unit_pressure_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_249", TextResourceManager)); } }
  }

  /// <summary>
  /// Argument wrapper for the pressure list, bridging it to IStandardComboMember&lt;T&gt; like the
  /// others.
  /// </summary>
  public class Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_42185_32_unit_pressure_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_42185_32_unit_pressure_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_42185_32_unit_pressure_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_42185_32_unit_pressure_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

    /// <summary>
    /// Interface reads return the base's current item; interface writes require a pressure item or
    /// null.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (Gdc_42185_32_unit_pressure_FormatInfo_Item<T>)value; } }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Yields the base's items one by one, so the seven-item order from All is kept when that
        // sequence is the allValues passed in.
        foreach (Gdc_42185_32_unit_pressure_FormatInfo_Item<T> item in base.AllValues)
        {
          yield return item;
        }
      }
    }
  }

  /// <summary>
  /// Pressure entry; its fields are fetched lazily under its id, using the same getter as its
  /// FormatInfo.
  /// </summary>
  public class Gdc_42185_32_unit_pressure_FormatInfo_Item<T> : IStandardComboMember<T>
  {
    ValuesGetter dataGetter;
    string id;
    ITextResourceManager textResourceManager;

    public Gdc_42185_32_unit_pressure_FormatInfo_Item(ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    /// <summary>
    /// First read converts field "Name" for this id, for example Convert(dataGetter, "tp_Bar",
    /// "Name") for the item from Tp_Bar, and caches it.
    /// </summary>
    public string Name { get { 
      if(!_Name_isParsed) {
        _Name_isParsed = true;
        _Name = EnumFieldConverter<string>.Convert(dataGetter, id , "Name"); }
      return _Name;
      } }
    
    string _Help;
    bool _Help_isParsed;
    public string Help { get { 
      if(!_Help_isParsed) {
        _Help_isParsed = true;
        _Help = EnumFieldConverter<string>.Convert(dataGetter, id , "Help"); }
      return _Help;
      } }
    
    int _Value;
    bool _Value_isParsed;
    public int Value { get { 
      if(!_Value_isParsed) {
        _Value_isParsed = true;
        _Value = EnumFieldConverter<int>.Convert(dataGetter, id , "Value"); }
      // Returns the cached int; the flag was already set before Convert ran, so a failed first
      // lookup leaves 0 here.
      return _Value;
      } }
    
    string _Image;
    bool _Image_isParsed;
    public string Image { get { 
      if(!_Image_isParsed) {
        _Image_isParsed = true;
        _Image = EnumFieldConverter<string>.Convert(dataGetter, id , "Image"); }
      return _Image;
      } }
    
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { 
      if(!_ExtraInformation_isParsed) {
        _ExtraInformation_isParsed = true;
        _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id , "ExtraInformation"); }
      return _ExtraInformation;
      } }

    /// <summary>
    /// Each interface read converts the cached Value to T again; callers that need the raw int can
    /// use the public int property instead.
    /// </summary>
    T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
    ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
    ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
    string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
  }

}
