/*
 * Defines two eight-member localizable enumerations whose members are combo-box entries, plus a
 * typed-argument adapter and an item class for each. Each enumeration class derives from EnumBase
 * and passes its inherited ValuesGetter and TextResourceManager, with a fixed id string, to every
 * item it creates. Items are built on first property access and then cached in public fields. An
 * item reads nothing until one of its properties is asked for; it then fetches that one field by
 * id through EnumFieldConverter and keeps the result. The typed-argument classes expose a
 * ComboTypedArgument over the concrete item type through the general IStandardComboMember
 * interface.
 */
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Both enumeration classes in this file share one layout: eight cached items whose ids end in _0
  /// to _7, read through properties and listed by All. The two differ only in their class and item
  /// types and in the id prefix each item is given.
  /// </summary>
  public class FmtInfgdc_42096_32<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// These backing fields are public, so outside code can set them. The matching property returns
    /// a non-null value as is, and a null value makes the next read build a fresh item.
    /// </summary>
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6;
    public FmtInfgdc_42096_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7;

    /// <summary>
    /// Only passes its arguments to EnumBase; the ValuesGetter and TextResourceManager that the
    /// properties pass into each item come from that base class.
    /// </summary>
    public FmtInfgdc_42096_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    /// <summary>
    /// The ?? assignment builds the item on the first read and stores it, so every later read
    /// returns the same instance. The id string here is the key the item later uses to look up its
    /// Name, Help, Value, Image and ExtraInformation.
    /// </summary>
    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6", TextResourceManager); }
    }

    public FmtInfgdc_42096_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7 = _Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7 ?? new FmtInfgdc_42096_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7", TextResourceManager); }
    }

    /// <summary>
    /// The iterator is deferred: each yield goes through a property getter, so items are created
    /// only as enumeration reaches them, and a full pass leaves all eight cached. The order is
    /// fixed from the _0 item to the _7 item, and repeated passes yield the same instances.
    /// </summary>
    public IEnumerable<FmtInfgdc_42096_32_Item<T>> All
    {
      get
      {
      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_61758_68_0;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62005_68_1;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62010_68_2;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62006_68_3;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62007_68_4;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62071_68_5;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62008_68_6;      yield return Tp_Text_ENUM_ITEM_gdc_42096_69_gdc_62011_68_7;
      }
    }
  }

  /// <summary>
  /// Wraps an argument as a combo choice over this enumeration's item type. Conversion between T
  /// and an item, in both directions, is done by the delegates the caller passes, and allValues is
  /// the list of choices handed to the base class.
  /// </summary>
  public class FmtInfgdc_42096_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42096_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public FmtInfgdc_42096_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42096_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42096_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_42096_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// Lets callers that only know IStandardComboMember read and write the selection. The setter
    /// casts to the concrete item type, so assigning a member of any other IStandardComboMember
    /// class throws InvalidCastException, while null passes the cast unchanged.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FmtInfgdc_42096_32_Item<T>)value; }

    /// <summary>
    /// Re-yields the base AllValues one by one to present them as IStandardComboMember. The
    /// sequence is lazy and reads the base collection again on each enumeration.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
  }

  /// <summary>
  /// One enumeration member. It holds only a getter and an id; each public property converts its
  /// own field on first read and caches it, so no data is read for fields that are never used.
  /// </summary>
  public class FmtInfgdc_42096_32_Item<T> : IStandardComboMember<T>
  {
    /// <summary>
    /// Delegate and key shared by all the lazy properties below; every field lookup is the pair of
    /// this id and a field name.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public FmtInfgdc_42096_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    private string _Name;
    private bool _Name_isParsed;
    /// <summary>
    /// Sets the parsed flag before calling Convert, so the lookup runs at most once per item. If it
    /// throws, the exception reaches this first caller and later reads return null without trying
    /// again. Help, Image and ExtraInformation follow the same pattern with their own field names.
    /// </summary>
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
    /// <summary>
    /// Same caching as Name, but the field is converted as int, so if the first conversion throws,
    /// later reads return 0. This raw number is what the explicit
    /// IStandardComboMember&lt;T&gt;.Value turns into T.
    /// </summary>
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
    /// Not cached: every read converts the cached int again through
    /// EnumFieldConverter&lt;T&gt;.ConvertFrom, so the item can serve whatever T the enumeration is
    /// instantiated with.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

    /// <summary>
    /// Turns the cached name string into an ITextResource on each read; Help below does the same
    /// with the help string.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

    /// <summary>
    /// Passes the cached string through ConvertFrom with string as the target type, again on every
    /// read.
    /// </summary>
    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
  }


  /// <summary>
  /// Second enumeration, with the same structure and order as the first. Its items get ids with
  /// their own prefix, so the two enumerations never share an id even though the suffixes _0 to _7
  /// match.
  /// </summary>
  public class FmtInfgdc_42097_32<T> : EnumBase, ILocalizable
  {
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6;
    public FmtInfgdc_42097_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7;

    public FmtInfgdc_42097_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6", TextResourceManager); }
    }

    public FmtInfgdc_42097_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7
    {
      get { return _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7 = _Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7 ?? new FmtInfgdc_42097_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7", TextResourceManager); }
    }

    /// <summary>
    /// Yields the eight items in fixed order from _0 to _7, creating any not yet built, as in the
    /// first enumeration.
    /// </summary>
    public IEnumerable<FmtInfgdc_42097_32_Item<T>> All
    {
      get
      {
      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_61758_68_0;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62005_68_1;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62010_68_2;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62006_68_3;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62007_68_4;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62071_68_5;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62008_68_6;      yield return Tp_Text_ENUM_ITEM_gdc_42097_69_gdc_62011_68_7;
      }
    }
  }

  /// <summary>
  /// Adapter for the second item type. Its interface setter casts to
  /// FmtInfgdc_42097_32_Item&lt;T&gt;, so items of the first enumeration cannot be assigned through
  /// it.
  /// </summary>
  public class FmtInfgdc_42097_32_ItemTypedArgument<T> : ComboTypedArgument<T, FmtInfgdc_42097_32_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public FmtInfgdc_42097_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, FmtInfgdc_42097_32_Item<T>> toComboMember, TypedArgumentConversion<FmtInfgdc_42097_32_Item<T>, T> fromComboMember, IEnumerable<FmtInfgdc_42097_32_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (FmtInfgdc_42097_32_Item<T>)value; }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues { get { foreach (var e in AllValues) yield return e; } }
  }

  /// <summary>
  /// Same lazy, read-once field access as the first item class, keyed by this enumeration's ids.
  /// </summary>
  public class FmtInfgdc_42097_32_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;

    public FmtInfgdc_42097_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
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
    /// Reconverts the cached int into T on each read, as in the first item class.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);

    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);

    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help);

    string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
  }
}
