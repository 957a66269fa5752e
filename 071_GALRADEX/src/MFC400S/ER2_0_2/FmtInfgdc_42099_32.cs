/*
 * Provides a fixed set of five FmtInfgdc_42099_32_Item<T> members on top of EnumBase. Each member
 * is built lazily from the inherited ValuesGetter and TextResourceManager plus its own key string,
 * then cached in a public field. All returns the five members in declaration order. The middle key
 * segments do not rise in step with the trailing index (62010 at index 1, 62006 at index 2), so
 * the index is what orders them, not that segment.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System.Collections.Generic;
using TextResources;
using Components.Contract;
#pragma warning disable
namespace MFC400S.ER2_0_2 {
    public class FmtInfgdc_42099_32 <T> : EnumBase, ILocalizable {
  /// <summary>
  /// These backing fields are public and can be overwritten from outside. A field that is null is
  /// rebuilt by the next read of its property.
  /// </summary>
  public FmtInfgdc_42099_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0 ;
  public FmtInfgdc_42099_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1 ;
  public FmtInfgdc_42099_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2 ;
  public FmtInfgdc_42099_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3 ;
  public FmtInfgdc_42099_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4 ;

/// <summary>
/// Only passes name, environment and the text resource manager to EnumBase. No item is created
/// until its property is first read.
/// </summary>
public FmtInfgdc_42099_32(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager)
		: base(name, environment, textResourceManager) {}
public FmtInfgdc_42099_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0 {
  // The item is created only while the field is null. Every later read returns that one cached
  // instance.
  get { return _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0 = new FmtInfgdc_42099_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0", TextResourceManager)); }
}
public FmtInfgdc_42099_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1 {
  get { return _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1 = new FmtInfgdc_42099_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1", TextResourceManager)); }
}
public FmtInfgdc_42099_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2 {
  get { return _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2 = new FmtInfgdc_42099_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2", TextResourceManager)); }
}
public FmtInfgdc_42099_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3 {
  get { return _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3 = new FmtInfgdc_42099_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3", TextResourceManager)); }
}
public FmtInfgdc_42099_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4 {
  get { return _Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4 ?? (_Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4 = new FmtInfgdc_42099_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4", TextResourceManager)); }
}
/// <summary>
/// This iterator runs nothing until it is enumerated. Each pass reads the five properties again,
/// builds any that are still missing, and yields them in order 0 to 4.
/// </summary>
public IEnumerable<FmtInfgdc_42099_32_Item<T>> All {
  get {
    yield return Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_61758_68_0;
    yield return Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62010_68_1;
    yield return Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62006_68_2;
    yield return Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62007_68_3;
    yield return Tp_Text_ENUM_ITEM_gdc_42099_69_gdc_62071_68_4;
  }
  }
}
}
