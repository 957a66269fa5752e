/*
 * Defines four combo-box items and a typed argument that exposes them through the generic
 * IStandardComboMember<T> contract. The EnumBase container creates each item the first time its
 * property is read, and hands it the inherited ValuesGetter, a string id and the text resource
 * manager. Each item reads its Name, Help, Value, Image and ExtraInformation by field name from
 * that getter, and only when first asked. All returns the four items in declaration order.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Forwards the base ValueAsCombo and AllValues through explicit interface members. The setter
  /// casts back to FmtInfgdc_38016_32_Item&lt;T&gt;, so assigning any other
  /// IStandardComboMember&lt;T&gt; implementation throws InvalidCastException. AllValues re-yields
  /// the base sequence lazily, one element at a time.
  /// </summary>
  public class FmtInfgdc_38016_32_ItemTypedArgument<T>: ComboTypedArgument<T, FmtInfgdc_38016_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> { public FmtInfgdc_38016_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38016_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38016_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_38016_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { } IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (FmtInfgdc_38016_32_Item<T>)value; } } IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) yield return value; } } }
  public class FmtInfgdc_38016_32_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter; string id; ITextResourceManager textResourceManager;
    public FmtInfgdc_38016_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

    private string _Name; private bool _Name_isParsed;
    /// <summary>
    /// A flag marks the field as read, not a null check, so a null result from Convert is cached
    /// and not fetched again. The flag is set before Convert runs, so if Convert throws, later
    /// reads return null and do not retry.
    /// </summary>
    public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    private string _Help; private bool _Help_isParsed;
    public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    private int _Value; private bool _Value_isParsed;
    public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    private string _Image; private bool _Image_isParsed;
    public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    /// <summary>
    /// These conversions run on every call because their results are not stored. Each one reads the
    /// matching public property first, which performs that field's one-time lookup.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
  }

  public class FmtInfgdc_38016_32<T>: EnumBase
  {
    /// <summary>
    /// The backing fields are public, so code elsewhere can pre-assign an item, and the property
    /// then returns that item instead of building one.
    /// </summary>
    public FmtInfgdc_38016_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0;
    public FmtInfgdc_38016_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1;
    public FmtInfgdc_38016_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2;
    public FmtInfgdc_38016_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3;
    public FmtInfgdc_38016_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

    /// <summary>
    /// The new item keeps the ValuesGetter and TextResourceManager the base returns at the moment
    /// of the first read. Its id differs from the property name only by a lowercase leading t.
    /// </summary>
    public FmtInfgdc_38016_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0 => _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0 = new FmtInfgdc_38016_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0", TextResourceManager));
    public FmtInfgdc_38016_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1 => _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1 = new FmtInfgdc_38016_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1", TextResourceManager));
    public FmtInfgdc_38016_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2 => _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2 = new FmtInfgdc_38016_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2", TextResourceManager));
    public FmtInfgdc_38016_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3 => _Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3 = new FmtInfgdc_38016_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3", TextResourceManager));

    public IEnumerable<FmtInfgdc_38016_32_Item<T>> All
    {
      get
      {
        // Reading each property here creates any missing item, so one full pass leaves all four
        // backing fields non-null.
        yield return Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62031_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62032_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62033_68_2;
        yield return Tp_Text_ENUM_ITEM_gdc_38016_69_gdc_62038_68_3;
      }
    }

  }
}
