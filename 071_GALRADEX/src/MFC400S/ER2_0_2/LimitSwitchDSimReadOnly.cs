/*
 * Defines a two-member localizable enumeration of combo entries, with a typed-argument adapter and
 * an item class. The enumeration builds each item on first property access from its inherited
 * ValuesGetter, its TextResourceManager and a fixed id. It caches each item in a public field and
 * lists both through All. Each item fetches its Name, Help, Value, Image and ExtraInformation by
 * id only when first read.
 */
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Holds two cached items whose ids end in _0 and _1; a null backing field is rebuilt on the next
  /// property read.
  /// </summary>
  public class LimitSwitchDSimReadOnly<T> : EnumBase, ILocalizable
  {
    public LimitSwitchDSimReadOnly_Item<T> _LimitSwitchDSimtp_SimVarReadOnly_0;
    public LimitSwitchDSimReadOnly_Item<T> _LimitSwitchDSimtp_SimVarReadOnly_1;

    public LimitSwitchDSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    /// <summary>
    /// The first read creates the item and stores it, and later reads return that instance. The id
    /// passed is the key for all of the item's field lookups.
    /// </summary>
    public LimitSwitchDSimReadOnly_Item<T> LimitSwitchDSimtp_SimVarReadOnly_0
    {
      get { return _LimitSwitchDSimtp_SimVarReadOnly_0 = _LimitSwitchDSimtp_SimVarReadOnly_0 ?? new LimitSwitchDSimReadOnly_Item<T>(ValuesGetter, "LimitSwitchDSimtp_SimVarReadOnly_0", TextResourceManager); }
    }

    public LimitSwitchDSimReadOnly_Item<T> LimitSwitchDSimtp_SimVarReadOnly_1
    {
      get { return _LimitSwitchDSimtp_SimVarReadOnly_1 = _LimitSwitchDSimtp_SimVarReadOnly_1 ?? new LimitSwitchDSimReadOnly_Item<T>(ValuesGetter, "LimitSwitchDSimtp_SimVarReadOnly_1", TextResourceManager); }
    }

    /// <summary>
    /// Deferred iterator that yields the _0 item and then the _1 item, creating either one if it is
    /// not yet cached.
    /// </summary>
    public IEnumerable<LimitSwitchDSimReadOnly_Item<T>> All
    {
      get
      {
      yield return LimitSwitchDSimtp_SimVarReadOnly_0;      yield return LimitSwitchDSimtp_SimVarReadOnly_1;
      }
    }
  }

  /// <summary>
  /// Setting ValueAsCombo through the interface casts to LimitSwitchDSimReadOnly_Item&lt;T&gt;, so
  /// a member of another enumeration throws InvalidCastException.
  /// </summary>
  public class LimitSwitchDSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, LimitSwitchDSimReadOnly_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public LimitSwitchDSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, LimitSwitchDSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<LimitSwitchDSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<LimitSwitchDSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (LimitSwitchDSimReadOnly_Item<T>)value; }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
  }

  /// <summary>
  /// The parsed flag for each field is set before Convert runs, so a failed lookup is not retried
  /// and later reads give null or 0.
  /// </summary>
  public class LimitSwitchDSimReadOnly_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public LimitSwitchDSimReadOnly_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    private string _Name;
    private bool _Name_isParsed;
    public string Name
    {
      get
      {
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    private string _Help;
    private bool _Help_isParsed;
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    private int _Value;
    private bool _Value_isParsed;
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          _Value = EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    private string _Image;
    private bool _Image_isParsed;
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image = EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    private string _ExtraInformation;
    private bool _ExtraInformation_isParsed;
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }

    /// <summary>
    /// Converts the cached int into T on every read, while the Name and Help members below turn
    /// their strings into ITextResource.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
  }
}
