/*
 * Holds a three-member enumeration-style set whose items read their display fields on demand. The
 * container creates each item lazily from the base class's ValuesGetter and a fixed id, and caches
 * it in a public field. All yields the three items in a fixed order. The combo argument class
 * wraps these items for an IArgument. Each item converts its cached raw fields into the
 * IStandardComboMember<T> shape when read through that interface.
 */
using System;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
  public class FmtInfgdc_42484_32<T> : EnumBase, ILocalizable
  {

    public FmtInfgdc_42484_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0;
    public FmtInfgdc_42484_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1;
    public FmtInfgdc_42484_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2;

    /// <summary>
    /// Passes name, environment and text resource manager straight to EnumBase. No item is created
    /// here; each is created on its first property read.
    /// </summary>
    public FmtInfgdc_42484_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    /// <summary>
    /// Item index 0. The ?? check builds the item once and reuses it on later reads, as long as the
    /// public backing field stays non-null.
    /// </summary>
    public FmtInfgdc_42484_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0 { get {  return _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0 = new FmtInfgdc_42484_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0", TextResourceManager)); } }
    public FmtInfgdc_42484_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1 { get {  return _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1 = new FmtInfgdc_42484_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1", TextResourceManager)); } }
    public FmtInfgdc_42484_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2 { get {  return _Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2 = new FmtInfgdc_42484_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2", TextResourceManager)); } }

    /// <summary>
    /// All reads through the properties, so it creates any item not yet built. A full enumeration
    /// leaves all three backing fields set, and each new enumeration restarts from index 0.
    /// </summary>
    public System.Collections.Generic.IEnumerable<FmtInfgdc_42484_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62140_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62141_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_42484_69_gdc_62135_68_2;
      }
    }
  }

  public class FmtInfgdc_42484_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42484_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public FmtInfgdc_42484_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42484_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42484_32_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_42484_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// Passing a member from another combo set fails the cast with InvalidCastException. A null
    /// value passes through to ValueAsCombo.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FmtInfgdc_42484_32_Item<T>)value; }
    /// <summary>
    /// Re-yields the base AllValues lazily as IStandardComboMember&lt;T&gt;, so the underlying
    /// sequence is enumerated afresh on every pass.
    /// </summary>
    System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach(var i in AllValues) {  yield return i; } } }
  }

  public class FmtInfgdc_42484_32_Item<T> : IStandardComboMember<T>
  {
    readonly HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
    readonly string id;
    readonly ITextResourceManager textResourceManager;
    #pragma warning disable 169
    public FmtInfgdc_42484_32_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    string _Name;
    bool _Name_isParsed;
    /// <summary>
    /// The flag is set before Convert runs, so Convert is attempted once per field. If that attempt
    /// throws, the exception propagates, and later reads return null without retrying.
    /// </summary>
    public string Name { get { if(!_Name_isParsed) { _Name_isParsed = true; _Name = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    string _Help;
    bool _Help_isParsed;
    public string Help { get { if(!_Help_isParsed) { _Help_isParsed = true; _Help = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    int _Value;
    bool _Value_isParsed;
    /// <summary>
    /// A first read asks EnumFieldConverter&lt;int&gt; for the "Value" field of this id, and later
    /// reads return the cached number. A first read that throws leaves 0 behind.
    /// </summary>
    public int Value { get { if(!_Value_isParsed) { _Value_isParsed = true; _Value = HMI.Core.ContractGeneration.EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    string _Image;
    bool _Image_isParsed;
    public string Image { get { if(!_Image_isParsed) { _Image_isParsed = true; _Image = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { if(!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    #pragma warning restore 169
    /// <summary>
    /// Runs the cached int through EnumFieldConverter&lt;T&gt;.ConvertFrom on every call. Only the
    /// int is cached, not the converted result.
    /// </summary>
    T IStandardComboMember<T>.Value { get => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(Value); }
	/// <summary>
	/// Name and Help become a new ITextResource conversion on each interface read, built from the
	/// cached strings.
	/// </summary>
	TextResources.ITextResource IStandardComboMember<T>.Name { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Name); }
	TextResources.ITextResource IStandardComboMember<T>.Help { get => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom(Help); }
	string IStandardComboMember<T>.ExtraInformation { get => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
  }
}
