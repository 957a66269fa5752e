using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ResourceManager;

namespace GALRADEX.ER1_0_0
{
/// <summary>
/// TextResource with index for 100PercentText_FormatInfo
/// </summary>
public class ConversionTable_ConversionTableType100PercentText_FormatInfo<T> : EnumBase, ILocalizable
{

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Volumen;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_ConversionTable100PercentVolumeText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Durchfluss ;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_ConversionTable100PercentVolumeFlowText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Niveau;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_ConversionTable100PercentLevelText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - !!Unbekannt!!;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> _EItem_ConversionTypeUndefinedOption_Text;


   /// <summary>
   /// Constructor for enum
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
   {
   }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Volumen;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_ConversionTable100PercentVolumeText_Text { get { return _EItem_ConversionTable100PercentVolumeText_Text ?? (_EItem_ConversionTable100PercentVolumeText_Text = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable100PercentVolumeText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Durchfluss ;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_ConversionTable100PercentVolumeFlowText_Text { get { return _EItem_ConversionTable100PercentVolumeFlowText_Text ?? (_EItem_ConversionTable100PercentVolumeFlowText_Text = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable100PercentVolumeFlowText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - Niveau;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_ConversionTable100PercentLevelText_Text { get { return _EItem_ConversionTable100PercentLevelText_Text ?? (_EItem_ConversionTable100PercentLevelText_Text = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable100PercentLevelText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 100 %" - Anzeige - !!Unbekannt!!;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> EItem_ConversionTypeUndefinedOption_Text { get { return _EItem_ConversionTypeUndefinedOption_Text ?? (_EItem_ConversionTypeUndefinedOption_Text = new ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTypeUndefinedOption_Text", TextResourceManager)); } }

  /// <summary>
  /// Returns all values of this enum
  /// </summary>
  public IEnumerable<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> All { get { yield return EItem_ConversionTable100PercentVolumeText_Text; yield return EItem_ConversionTable100PercentVolumeFlowText_Text; yield return EItem_ConversionTable100PercentLevelText_Text; yield return EItem_ConversionTypeUndefinedOption_Text;}}

}

/// <summary>
/// A typed argument that allows the selected enumeration value of type ConversionTable_ConversionTableType100PercentText_FormatInfo to be accessed as a string.
/// </summary>
public class ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
{
   /// <summary>
   /// Constructor
   /// </summary>
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
   {
   }

   /// <summary>
   /// Implicit implementation
   /// </summary>
   IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T>)value; } }

   /// <summary>
   /// Implicit implementation
   /// </summary>
   IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var i in AllValues) yield return i; } }
}
/// <summary>
/// One option of the 100 % display text list. Every field is read lazily from the values getter
/// under this item's id, so building an item costs nothing until a property is read.
/// </summary>
public class ConversionTable_ConversionTableType100PercentText_FormatInfo_Item<T> : IStandardComboMember<T>
{
   /// <summary>
   /// Delegate supplied by the owning enum container. Each field lookup passes it together with id
   /// and a field name such as "Name" or "Value".
   /// </summary>
   EnumFieldConverter.ValuesGetter dataGetter;
   /// <summary>
   /// Key of this option within the container, for example
   /// "eItem_ConversionTable100PercentLevelText_Text". It must match the resource entry exactly, or
   /// every field lookup misses.
   /// </summary>
   string id;
   ITextResourceManager textResourceManager;

   // the lazy initialized values
   string _Name; bool _Name_isParsed;
   /// <summary>
   /// Each backing value has its own parsed flag, so a null or 0 result is told apart from "not
   /// read yet".
   /// </summary>
   string _Help; bool _Help_isParsed;
   int _Value; bool _Value_isParsed;
   string _Image; bool _Image_isParsed;
   string _ExtraInformation; bool _ExtraInformation_isParsed;

   // Constructor
   public ConversionTable_ConversionTableType100PercentText_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

   /// <summary>
   /// The flag is set before Convert runs. A null result is therefore cached and not fetched again.
   /// If Convert throws, the flag stays true, and later reads return null instead of retrying.
   /// </summary>
   public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
   /// <summary>
   /// Same first-read caching rule as Name; Help is read independently, so a failure here leaves
   /// the other fields unaffected.
   /// </summary>
   public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
   /// <summary>
   /// Same caching rule as Name. After a failed first conversion, Value stays 0, which can collide
   /// with a real option whose Value is 0.
   /// </summary>
   public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
   /// <summary>
   /// Cached on first read like the other fields. The raw string is passed on unchanged through the
   /// interface view.
   /// </summary>
   public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
   /// <summary>
   /// Cached on first read like the other fields.
   /// </summary>
   public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

   /// <summary>
   /// Converts the cached int to T on every read; only the int itself is cached. Combo lookups in
   /// the typed argument compare against e.Value, the int, not this T view.
   /// </summary>
   T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
   /// <summary>
   /// Turns the cached raw Name string into a text resource on each call, so callers get a fresh
   /// ITextResource per read.
   /// </summary>
   ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
   /// <summary>
   /// Same per-call wrapping as Name, applied to the Help string.
   /// </summary>
   ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
   /// <summary>
   /// Passes the cached string through the converter with string as the target type.
   /// </summary>
   string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
   /// <summary>
   /// Passes the cached string through the converter with string as the target type.
   /// </summary>
   string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
}

/// <summary>
/// TextResource with index for 0PercentText_FormatInfo
/// </summary>
public class ConversionTable_ConversionTableType0PercentText_FormatInfo<T> : EnumBase, ILocalizable
{

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Volumen;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> _EItem_ConversionTable0PercentVolumeText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Durchfluss;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> _EItem_ConversionTable0PercentVolumeFlowText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Niveau;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> _EItem_ConversionTable0PercentLevelText_Text;

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Unbekannt ;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> _EItem_ConversionTypeUndefinedOption_Text;


   /// <summary>
   /// Constructor for enum
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
   {
   }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Volumen;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> EItem_ConversionTable0PercentVolumeText_Text { get { return _EItem_ConversionTable0PercentVolumeText_Text ?? (_EItem_ConversionTable0PercentVolumeText_Text = new ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable0PercentVolumeText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Durchfluss;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> EItem_ConversionTable0PercentVolumeFlowText_Text { get { return _EItem_ConversionTable0PercentVolumeFlowText_Text ?? (_EItem_ConversionTable0PercentVolumeFlowText_Text = new ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable0PercentVolumeFlowText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Niveau;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> EItem_ConversionTable0PercentLevelText_Text { get { return _EItem_ConversionTable0PercentLevelText_Text ?? (_EItem_ConversionTable0PercentLevelText_Text = new ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTable0PercentLevelText_Text", TextResourceManager)); } }

   /// <summary>
   /// Text resource in english, german and 5 other languages. The language 'none' is English.;Seite "Umwandlungsdetails 0 %" - Anzeige Unbekannt ;;;;;;;
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> EItem_ConversionTypeUndefinedOption_Text { get { return _EItem_ConversionTypeUndefinedOption_Text ?? (_EItem_ConversionTypeUndefinedOption_Text = new ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionTypeUndefinedOption_Text", TextResourceManager)); } }

  /// <summary>
  /// Returns all values of this enum
  /// </summary>
  public IEnumerable<ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>> All { get { yield return EItem_ConversionTable0PercentVolumeText_Text; yield return EItem_ConversionTable0PercentVolumeFlowText_Text; yield return EItem_ConversionTable0PercentLevelText_Text; yield return EItem_ConversionTypeUndefinedOption_Text;}}

}

/// <summary>
/// A typed argument that allows the selected enumeration value of type ConversionTable_ConversionTableType0PercentText_FormatInfo to be accessed as a string.
/// </summary>
public class ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
{
   /// <summary>
   /// Constructor
   /// </summary>
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
   {
   }

   /// <summary>
   /// Implicit implementation
   /// </summary>
   IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return ValueAsCombo; } set { ValueAsCombo = (ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T>)value; } }

   /// <summary>
   /// Implicit implementation
   /// </summary>
   IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var i in AllValues) yield return i; } }
}
/// <summary>
/// One option of the 0 % display text list. It follows the same lazy, per-field caching as the 100
/// % item, keyed by the 0 % ids.
/// </summary>
public class ConversionTable_ConversionTableType0PercentText_FormatInfo_Item<T> : IStandardComboMember<T>
{
   /// <summary>
   /// Delegate from the 0 % container; lookups combine it with id and the field name.
   /// </summary>
   EnumFieldConverter.ValuesGetter dataGetter;
   /// <summary>
   /// Key such as "eItem_ConversionTable0PercentLevelText_Text". It must match the resource entry
   /// for the lookups to succeed.
   /// </summary>
   string id;
   ITextResourceManager textResourceManager;

   // the lazy initialized values
   string _Name; bool _Name_isParsed;
   /// <summary>
   /// The flag separates a cached null or 0 from a field that has not been read yet.
   /// </summary>
   string _Help; bool _Help_isParsed;
   int _Value; bool _Value_isParsed;
   string _Image; bool _Image_isParsed;
   string _ExtraInformation; bool _ExtraInformation_isParsed;

   // Constructor
   public ConversionTable_ConversionTableType0PercentText_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager) { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

   /// <summary>
   /// The flag is set before Convert runs, so a failed or null first read is kept and not retried.
   /// </summary>
   public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }
   /// <summary>
   /// Same first-read caching rule as Name.
   /// </summary>
   public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }
   /// <summary>
   /// A failed first conversion leaves 0 cached, which can match an option whose Value is 0.
   /// </summary>
   public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }
   /// <summary>
   /// Cached on first read like the other fields.
   /// </summary>
   public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }
   /// <summary>
   /// Cached on first read like the other fields.
   /// </summary>
   public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }

   /// <summary>
   /// Converts the cached int to T on every read; the T value itself is not cached.
   /// </summary>
   T IStandardComboMember<T>.Value { get { return EnumFieldConverter<T>.ConvertFrom(Value); } }
   /// <summary>
   /// Wraps the raw Name in a new text resource on each call.
   /// </summary>
   ITextResource IStandardComboMember<T>.Name { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); } }
   /// <summary>
   /// Wraps the raw Help in a new text resource on each call.
   /// </summary>
   ITextResource IStandardComboMember<T>.Help { get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); } }
   /// <summary>
   /// String-to-string pass through the converter.
   /// </summary>
   string IStandardComboMember<T>.Image { get { return EnumFieldConverter<string>.ConvertFrom(Image); } }
   /// <summary>
   /// String-to-string pass through the converter.
   /// </summary>
   string IStandardComboMember<T>.ExtraInformation { get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); } }
}

/// <summary>
/// Class that represents the ConversionTableService_UnitsDeletePage
/// </summary>
public class ConversionTableService_UnitsDeletePage_ES: ContractBase
{
  /// <summary>
  /// The offset of this class within the argument list
  /// </summary>
  public int Offset { get; }

  /// <summary>
  /// Constructor
  /// </summary>
  public ConversionTableService_UnitsDeletePage_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {Offset = offset;}

  /// <summary>
  /// Builds a new option container on each call and closes both conversions over it. The lookup
  /// returns the first option whose Value equals the raw value. If no option matches,
  /// FirstOrDefault yields null, so ValueAsCombo can be null for a device value outside the list.
  /// The reverse conversion writes the option's integer Value back as T.
  /// </summary>
  Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>() { var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager); return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => (from e in enumContainer.All where EnumFieldConverter<T>.Equality(v, e.Value) select e).FirstOrDefault(), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All); }
  /// <summary>
  /// Par_52000_CO_Output1Function_PV;;;;;;;;;;;;;
  /// </summary>
  public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
  /// <summary>
  /// Par_52000_CO_Output1Function_PV;;;;;;;;;;;;;
  /// </summary>
  public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV { get { return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>()); } set { ((TypedArgument<int>)_Par_52000_CO_Output1Function_PV).Value = ((TypedArgument<int>)value).Value; } }



  /// <summary>
  /// Slot Offset + 1 sits between the output function at Offset and the title text at Offset + 2.
  /// These three slots make up StructureLength 3, so the order of the Create methods' indices must
  /// match the device argument list.
  /// </summary>
  TypedArgument<T> CreateConversionTableService_UnitsDeletePage_Visibility<T>() { return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }
  /// <summary>
  /// Visibility of DeletePage;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<int> _ConversionTableService_UnitsDeletePage_Visibility;
  /// <summary>
  /// Visibility of DeletePage;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<int> ConversionTableService_UnitsDeletePage_Visibility { get { return _ConversionTableService_UnitsDeletePage_Visibility ?? (_ConversionTableService_UnitsDeletePage_Visibility = CreateConversionTableService_UnitsDeletePage_Visibility<int>()); } set { _ConversionTableService_UnitsDeletePage_Visibility.Value = value.Value; } }



  /// <summary>
  /// ConversionTableService_UnitsPage_Title;Text for info text in ConversionTableService_UnitsDeletePage;;;;;;;;;;;;
  /// </summary>
  public ArgumentTextResource _ConversionTableService_UnitsPage_Title;
  /// <summary>
  /// ConversionTableService_UnitsPage_Title;Text for info text in ConversionTableService_UnitsDeletePage;;;;;;;;;;;;
  /// </summary>
  public ITextResource ConversionTableService_UnitsPage_Title { get { return _ConversionTableService_UnitsPage_Title ?? (_ConversionTableService_UnitsPage_Title = TextResourceManager.RegisterTextResource<ArgumentTextResource>(new ArgumentTextResource(Arguments[Offset + 2]), false)); } }



  /// <summary>
  /// The length (number of arguments) of this structure
  /// </summary>
  public int StructureLength { get { return 3; } }

  /// <summary>
  /// The arguments directly associated with this class
  /// </summary>
  public IEnumerable<IArgument> ClassArguments { get { yield return Par_52000_CO_Output1Function_PV; yield return ConversionTableService_UnitsDeletePage_Visibility; } }

  /// <summary>
  /// The text resources directly associated with this class
  /// </summary>
  public IEnumerable<ITextResource> TextResources { get { yield return ConversionTableService_UnitsPage_Title;} }
}

/// <summary>
/// Class that represents the ConversionTableService_CRITICALPARAMETERS
/// </summary>
public class ConversionTableService_CRITICALPARAMETERS_ES: ContractBase
{
  /// <summary>
  /// The offset of this class within the argument list
  /// </summary>
  public int Offset { get; }

  /// <summary>
  /// Constructor
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {Offset = offset;}

  /// <summary>
  /// Wrapper to an automatically generated sub class
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_ServiceStart_ES _ConversionTableService_CRITICALPARAMETERS_ServiceStart;
  /// <summary>
  /// Wrapper to an automatically generated sub class
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_ServiceStart_ES ConversionTableService_CRITICALPARAMETERS_ServiceStart { get { return _ConversionTableService_CRITICALPARAMETERS_ServiceStart ?? (_ConversionTableService_CRITICALPARAMETERS_ServiceStart = new ConversionTableService_CRITICALPARAMETERS_ServiceStart_ES(Arguments, Environment, TextResourceManager, Offset)); } }

  /// <summary>
  /// Wrapper to an automatically generated sub class
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_OnDemand_ES _ConversionTableService_CRITICALPARAMETERS_OnDemand;
  /// <summary>
  /// Wrapper to an automatically generated sub class
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_OnDemand_ES ConversionTableService_CRITICALPARAMETERS_OnDemand { get { return _ConversionTableService_CRITICALPARAMETERS_OnDemand ?? (_ConversionTableService_CRITICALPARAMETERS_OnDemand = new ConversionTableService_CRITICALPARAMETERS_OnDemand_ES(Arguments, Environment, TextResourceManager, Offset + 2)); } }

  /// <summary>
  /// The length (number of arguments) of this structure
  /// </summary>
  public int StructureLength { get { return 13; } }

  /// <summary>
  /// The arguments directly associated with this class
  /// </summary>
  public IEnumerable<IArgument> ClassArguments { get { foreach (var i in ConversionTableService_CRITICALPARAMETERS_ServiceStart.ClassArguments) yield return i; foreach (var i in ConversionTableService_CRITICALPARAMETERS_OnDemand.ClassArguments) yield return i;} }

  /// <summary>
  /// The text resources directly associated with this class
  /// </summary>
  public IEnumerable<ITextResource> TextResources { get { yield break;} }
}

/// <summary>
/// Class that represents the ConversionTableService_CRITICALPARAMETERS_ServiceStart
/// </summary>
public class ConversionTableService_CRITICALPARAMETERS_ServiceStart_ES: ContractBase
{
  /// <summary>
  /// The offset of this class within the argument list
  /// </summary>
  public int Offset { get; }

  /// <summary>
  /// Constructor
  /// </summary>
  public ConversionTableService_CRITICALPARAMETERS_ServiceStart_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {Offset = offset;}

  /// <summary>
  /// Reads the first slot of this structure. The parent passes its own offset here and starts the
  /// OnDemand part at Offset + 2, so these two parameters fill the two slots before it. For
  /// example, with a parent offset of 10 this reads slot 10, the measuring range reads slot 11, and
  /// OnDemand starts at slot 12.
  /// </summary>
  TypedArgument<T> CreatePar_50630_Setup_Distance_0percent<T>() { return new TypedArgument<T>(Arguments[Offset], TextResourceManager); }
  /// <summary>
  /// Par_50630_Setup_Distance_0percent;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<double> _Par_50630_Setup_Distance_0percent;
  /// <summary>
  /// Par_50630_Setup_Distance_0percent;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<double> Par_50630_Setup_Distance_0percent { get { return _Par_50630_Setup_Distance_0percent ?? (_Par_50630_Setup_Distance_0percent = CreatePar_50630_Setup_Distance_0percent<double>()); } set { _Par_50630_Setup_Distance_0percent.Value = value.Value; } }



  /// <summary>
  /// Uses the second slot (Offset + 1), which matches StructureLength 2. Adding a parameter in
  /// front of this one would shift every slot after it, and the OnDemand start of Offset + 2 in the
  /// parent would then overlap.
  /// </summary>
  TypedArgument<T> CreatePar_50632_Setup_MeasuringRange<T>() { return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager); }
  /// <summary>
  /// Par_50632_Setup_MeasuringRange;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<double> _Par_50632_Setup_MeasuringRange;
  /// <summary>
  /// Par_50632_Setup_MeasuringRange;;;;;;;;;;;;;
  /// </summary>
  public TypedArgument<double> Par_50632_Setup_MeasuringRange { get { return _Par_50632_Setup_MeasuringRange ?? (_Par_50632_Setup_MeasuringRange = CreatePar_50632_Setup_MeasuringRange<double>()); } set { _Par_50632_Setup_MeasuringRange.Value = value.Value; } }



  /// <summary>
  /// The length (number of arguments) of this structure
  /// </summary>
  public int StructureLength { get { return 2; } }

  /// <summary>
  /// The arguments directly associated with this class
  /// </summary>
  public IEnumerable<IArgument> ClassArguments { get { yield return Par_50630_Setup_Distance_0percent; yield return Par_50632_Setup_MeasuringRange;} }

  /// <summary>
  /// The text resources directly associated with this class
  /// </summary>
  public IEnumerable<ITextResource> TextResources { get { yield break;} }
}
}
