/*
 * Holds a two-member enumeration-style set of items and a combo argument over those items. Each
 * item is built on first access from the base class's ValuesGetter, a fixed id string and the
 * TextResourceManager, and is then kept in a public field. All yields both items in declaration
 * order. The argument class re-exposes its combo value and its value list through the
 * IStandardComboMember<T> interface.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
  public class FmtInfgdc_38038_32<T> : EnumBase, ILocalizable
  {

    /// <summary>
    /// Backing field for the first item. It is public, so an outside assignment replaces what the
    /// property returns, and assigning null makes the next read build a fresh item.
    /// </summary>
    public FmtInfgdc_38038_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0;
    public FmtInfgdc_38038_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1;

    public FmtInfgdc_38038_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    public FmtInfgdc_38038_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0 { get {  return _Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0 = new FmtInfgdc_38038_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0", TextResourceManager)); } }
    public FmtInfgdc_38038_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1 { get {  return _Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1 = new FmtInfgdc_38038_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1", TextResourceManager)); } }

    public System.Collections.Generic.IEnumerable<FmtInfgdc_38038_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62134_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_38038_69_gdc_62133_68_1;
      }
    }
  }

  public class FmtInfgdc_38038_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_38038_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public FmtInfgdc_38038_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_38038_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_38038_32_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<FmtInfgdc_38038_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The setter casts to the concrete item type. Assigning any other
    /// IStandardComboMember&lt;T&gt; implementation therefore throws InvalidCastException, while
    /// null passes through the cast.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FmtInfgdc_38038_32_Item<T>)value; }
    System.Collections.Generic.IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach(var i in AllValues) {  yield return i; } } }
  }
}
