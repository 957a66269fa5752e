/*
 * Defines a two-item combo set, the item type behind it, and a typed argument that presents those
 * items as IStandardComboMember<T>. The EnumBase container creates each item lazily with the
 * inherited ValuesGetter and a string id. Each item then pulls its own fields by name from that
 * getter, once apiece.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Generic consumers set ValueAsCombo through the interface. The value is cast to
  /// FmtInfgdc_38041_32_Item&lt;T&gt;, and a different implementation throws InvalidCastException.
  /// </summary>
  public class FmtInfgdc_38041_32_ItemTypedArgument<T>: ComboTypedArgument<T, FmtInfgdc_38041_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>> { public FmtInfgdc_38041_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38041_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38041_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_38041_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { } IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get { return base.ValueAsCombo; } set { base.ValueAsCombo = (FmtInfgdc_38041_32_Item<T>)value; } } IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var value in base.AllValues) yield return value; } } }
  public class FmtInfgdc_38041_32_Item<T> : IStandardComboMember<T>
  {
    EnumFieldConverter.ValuesGetter dataGetter; string id; ITextResourceManager textResourceManager;
    public FmtInfgdc_38041_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    { this.dataGetter = dataGetter; this.id = id; this.textResourceManager = textResourceManager; }

    private string _Name; private bool _Name_isParsed;
    /// <summary>
    /// Cached after the first read, including a null result. A Convert exception leaves the cached
    /// value null, with no retry.
    /// </summary>
    public string Name { get { if (!_Name_isParsed) { _Name_isParsed = true; _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name"); } return _Name; } }

    private string _Help; private bool _Help_isParsed;
    public string Help { get { if (!_Help_isParsed) { _Help_isParsed = true; _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help"); } return _Help; } }

    private int _Value; private bool _Value_isParsed;
    /// <summary>
    /// Kept as int here. The interface member below converts it to T.
    /// </summary>
    public int Value { get { if (!_Value_isParsed) { _Value_isParsed = true; _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value"); } return _Value; } }

    private string _Image; private bool _Image_isParsed;
    public string Image { get { if (!_Image_isParsed) { _Image_isParsed = true; _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image"); } return _Image; } }

    private string _ExtraInformation; private bool _ExtraInformation_isParsed;
    public string ExtraInformation { get { if (!_ExtraInformation_isParsed) { _ExtraInformation_isParsed = true; _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation"); } return _ExtraInformation; } }
    /// <summary>
    /// Each interface access converts the already-cached raw field again, so repeated reads do not
    /// repeat the lookup.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom<int>(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Name);
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom<string>(Help);
    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
  }

  public class FmtInfgdc_38041_32<T>: EnumBase
  {
    /// <summary>
    /// Both fields are public and start null, so the properties below create the items.
    /// </summary>
    public FmtInfgdc_38041_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0;
    public FmtInfgdc_38041_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1;
    public FmtInfgdc_38041_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

    /// <summary>
    /// Creates the item on first access and stores it in the backing field, so later reads return
    /// the same instance.
    /// </summary>
    public FmtInfgdc_38041_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0 => _Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0 = new FmtInfgdc_38041_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0", TextResourceManager));
    public FmtInfgdc_38041_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1 => _Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1 = new FmtInfgdc_38041_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1", TextResourceManager));

    public IEnumerable<FmtInfgdc_38041_32_Item<T>> All
    {
      get
      {
        // Enumerating All creates both items if they do not exist yet, in this order.
        yield return Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50000_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_38041_69_gdc_50007_68_1;
      }
    }

  }
}
