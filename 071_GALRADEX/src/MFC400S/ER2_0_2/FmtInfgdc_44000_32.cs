/*
 * Holds an eighteen-member enumeration-style set and the combo plumbing around it. The container
 * class hands out items by index through lazily filled public fields, each built from the base
 * class's ValuesGetter, a per-item id and the TextResourceManager. All walks those properties in
 * index order. The argument class joins an IArgument to the items through caller-supplied
 * conversions and exposes them as IStandardComboMember<T>. Each item pulls its Name, Help, Value,
 * Image and ExtraInformation from the getter only when first asked and keeps the result.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
  public class FmtInfgdc_44000_32<T> : EnumBase, ILocalizable
  {

    /// <summary>
    /// Eighteen public backing fields follow, with trailing suffixes 0 to 17. Any of them may be
    /// overwritten from outside, and a null entry is rebuilt by its property on the next read.
    /// </summary>
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16;
    public FmtInfgdc_44000_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17;

    /// <summary>
    /// Only forwards its arguments to EnumBase. ValuesGetter and TextResourceManager, which every
    /// item receives, come from that base.
    /// </summary>
    public FmtInfgdc_44000_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    /// <summary>
    /// On the first read the field is null, so a new item is built with id
    /// "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0" and stored. A second read finds it non-null
    /// and returns the same instance.
    /// </summary>
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10", TextResourceManager)); } }
    /// <summary>
    /// Each id string equals its property name with the first letter lowered. For example, index 11
    /// passes "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11", and the item uses that id as the
    /// key for every field lookup.
    /// </summary>
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14", TextResourceManager)); } }
    /// <summary>
    /// Here the middle numbers run 53057 and then 53056 at indices 15 and 16. Position in All
    /// follows the trailing suffix, not the middle number.
    /// </summary>
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16", TextResourceManager)); } }
    public FmtInfgdc_44000_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17 { get {  return _Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17 ?? (_Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17 = new FmtInfgdc_44000_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17", TextResourceManager)); } }

    /// <summary>
    /// Yields the eighteen items in suffix order 0 to 17 and builds any that are missing. The
    /// iterator is lazy, so stopping early leaves later items unbuilt.
    /// </summary>
    public System.Collections.Generic.IEnumerable<FmtInfgdc_44000_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61951_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61952_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_61953_68_2;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63097_68_3;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_63098_68_4;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53519_68_5;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53521_68_6;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53523_68_7;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53525_68_8;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53541_68_9;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53543_68_10;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_01669_68_11;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53020_68_12;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53021_68_13;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53055_68_14;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53057_68_15;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53056_68_16;
        yield return Tp_Text_ENUM_ITEM_gdc_44000_69_gdc_53058_68_17;
      }
    }
  }

  /// <summary>
  /// Ties an IArgument to this item set. The base class receives the conversions between T and the
  /// item type plus the list of allowed items.
  /// </summary>
  public class FmtInfgdc_44000_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_44000_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    /// <summary>
    /// All five arguments go unchanged to ComboTypedArgument. This class adds only the interface
    /// view below.
    /// </summary>
    public FmtInfgdc_44000_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_44000_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_44000_32_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_44000_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The getter upcasts the base ValueAsCombo. The setter downcasts, so only this set's item type
    /// or null is accepted, and any other member type throws InvalidCastException.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FmtInfgdc_44000_32_Item<T>)value; }
    /// <summary>
    /// Wraps the base AllValues in a new iterator typed as IStandardComboMember&lt;T&gt;. Each
    /// enumeration re-reads the base sequence.
    /// </summary>
    System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach(var i in AllValues) {  yield return i; } } }
  }

  /// <summary>
  /// One combo entry. It keeps only a data getter, its id and a text resource manager, and reads
  /// each display field lazily through EnumFieldConverter, using the field name as a fixed string.
  /// </summary>
  public class FmtInfgdc_44000_32_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// The getter and the id are the inputs every field property passes to EnumFieldConverter,
    /// together with the field's own name.
    /// </summary>
    readonly HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    readonly string id;
    readonly ITextResourceManager textResourceManager;
    #pragma warning disable 169
    /// <summary>
    /// Stores the three references without any checks. Nothing is read until a field property is
    /// accessed.
    /// </summary>
    public FmtInfgdc_44000_32_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    /// <summary>
    /// The flag is raised before Convert is called. A throwing conversion therefore still marks the
    /// field as parsed, and later reads return the null default instead of trying again.
    /// </summary>
    public string Name { get { if(!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    string _Help;
    bool _Help_isParsed;
    public string Help { get { if(!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    int _Value;
    bool _Value_isParsed;
    /// <summary>
    /// Suppose the stored "Value" for this id converts to 7. The first read caches 7 and sets the
    /// flag. Every later read returns 7 without calling Convert again, even if the data behind
    /// dataGetter changes.
    /// </summary>
    public int Value { get { if(!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    string _Image;
    bool _Image_isParsed;
    /// <summary>
    /// Each field has its own flag, so reading Image converts only the "Image" field and leaves the
    /// others unparsed.
    /// </summary>
    public string Image { get { if(!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    /// <summary>
    /// Same once-only read for "ExtraInformation". The string interface member below reuses this
    /// cached value.
    /// </summary>
    public string ExtraInformation { get { if(!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    #pragma warning restore 169
    /// <summary>
    /// The int from Value is cached, but its conversion to T through ConvertFrom runs on every
    /// interface read. A caller that needs T repeatedly pays that conversion each time.
    /// </summary>
    T IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); }
	/// <summary>
	/// Builds the ITextResource from the cached Name string on each call. The Help member below
	/// does the same with Help.
	/// </summary>
	TextResources.ITextResource IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
	TextResources.ITextResource IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
	/// <summary>
	/// Runs the cached ExtraInformation string through EnumFieldConverter&lt;string&gt;.ConvertFrom
	/// on each call. The cached field itself is never changed.
	/// </summary>
	string IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
  }
}
