/*
 * Defines three combo items and their typed-argument wrapper, held by an EnumBase subclass. Every
 * item looks up its display and value fields lazily from the container's ValuesGetter, using its
 * own id and a field name. The wrapper lets generic combo code read and set these items as
 * IStandardComboMember<T>.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// The explicit ValueAsCombo setter downcasts its argument to this file's item type, so only
  /// FmtInfgdc_38017_32_Item&lt;T&gt; instances can be assigned. The interface AllValues enumerates
  /// the base sequence afresh on each iteration.
  /// </summary>
  public class FmtInfgdc_38017_32_ItemTypedArgument<T>: ComboTypedArgument<T, FmtInfgdc_38017_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> { public FmtInfgdc_38017_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38017_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38017_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_38017_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { } IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (FmtInfgdc_38017_32_Item<T>)value; } } IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) yield return value; } } }
  public class FmtInfgdc_38017_32_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter; string id; ITextResourceManager textResourceManager;
    public FmtInfgdc_38017_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

    private string _Name; private bool _Name_isParsed;
    /// <summary>
    /// Each text field is fetched at most once per item, with Convert keyed by dataGetter, id and
    /// the literal field name. A null result also counts as fetched. An exception from Convert
    /// leaves the field null for good, because the flag was already set.
    /// </summary>
    public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    private string _Help; private bool _Help_isParsed;
    public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    private int _Value; private bool _Value_isParsed;
    /// <summary>
    /// The raw value is kept as int. It becomes T only through the explicit interface member below.
    /// If Convert fails, it stays 0.
    /// </summary>
    public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    private string _Image; private bool _Image_isParsed;
    public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    /// <summary>
    /// The interface views wrap the cached raw fields: int to T, and string to ITextResource. A new
    /// conversion is made on each access.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
  }

  public class FmtInfgdc_38017_32<T>: EnumBase
  {
    /// <summary>
    /// A non-null value already placed in one of these public fields takes precedence over lazy
    /// creation.
    /// </summary>
    public FmtInfgdc_38017_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0;
    public FmtInfgdc_38017_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1;
    public FmtInfgdc_38017_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2;
    public FmtInfgdc_38017_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

    /// <summary>
    /// Built only on first access, so an item whose property is never read and that is never
    /// enumerated is never constructed.
    /// </summary>
    public FmtInfgdc_38017_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0 => _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0 = new FmtInfgdc_38017_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0", TextResourceManager));
    public FmtInfgdc_38017_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1 => _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1 = new FmtInfgdc_38017_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1", TextResourceManager));
    public FmtInfgdc_38017_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2 => _Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2 = new FmtInfgdc_38017_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2", TextResourceManager));

    public IEnumerable<FmtInfgdc_38017_32_Item<T>> All
    {
      get
      {
        // The order here, _0 then _1 then _2, is the order AllValues shows through the typed
        // argument.
        yield return Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_61758_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62035_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_38017_69_gdc_62036_68_2;
      }
    }

  }
}
