/*
 * Defines three localizable combo-box choice sets. Each set has a holder class that lazily builds
 * its fixed items, an item class that reads and caches the fields of one entry, and a
 * typed-argument class that binds an argument to those items. Control passes from a holder
 * property to an item constructor, which receives the holder's ValuesGetter, a string id and the
 * text resource manager. On the first read of each field, the item hands the getter and id to
 * EnumFieldConverter. The typed argument takes its allowed values from the sequence it is given
 * and exposes them through the IStandardComboMember<T> interface view. Nothing is read from the
 * value source until an item field is first accessed.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Holds the three items of this set. Each item is created on first access of its property and
  /// kept in the matching public field, so later reads return the same instance.
  /// </summary>
  public class FmtInfgdc_42486_32<T> : EnumBase, ILocalizable
  {
    /// <summary>
    /// Backing field for the first item, null until the property below is read. Because it is
    /// public, assigning null here makes the next property read create a fresh item, and assigning
    /// another instance changes what All yields.
    /// </summary>
    public FmtInfgdc_42486_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0;
    public FmtInfgdc_42486_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1;
    public FmtInfgdc_42486_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2;

    /// <summary>
    /// Passes all three arguments unchanged to EnumBase. No item is created here, so construction
    /// performs no lookup.
    /// </summary>
    public FmtInfgdc_42486_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)

    { }


    /// <summary>
    /// Creates the item on first read with the inherited ValuesGetter and TextResourceManager. The
    /// id string is the property name with its first letter lower-cased. The id is the only
    /// constructor argument that differs between sibling items, so it alone tells
    /// EnumFieldConverter which entry's fields this item reads.
    /// </summary>
    public FmtInfgdc_42486_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0 =>
    _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0 ??
                     (_Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0 = new FmtInfgdc_42486_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0", TextResourceManager));
    public FmtInfgdc_42486_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1 =>
    _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1 ??
                     (_Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1 = new FmtInfgdc_42486_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1", TextResourceManager));
    public FmtInfgdc_42486_32_Item<T> Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2 =>
    _Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2 ??
                     (_Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2 = new FmtInfgdc_42486_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2", TextResourceManager));

    /// <summary>
    /// Yields the three items in declaration order, suffix 0 to 2. The iterator is deferred, so
    /// items are created only as enumeration reaches them, and a caller that stops after the first
    /// leaves the others unbuilt. Each enumeration reads the properties again and so returns the
    /// cached instances.
    /// </summary>
    public IEnumerable<FmtInfgdc_42486_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62140_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62141_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_42486_69_gdc_62135_68_2;
      }
    }
  }

  /// <summary>
  /// One entry of the first set. Each of its five fields is fetched once through EnumFieldConverter
  /// by id and field name, then served from a private cache. The constructor only stores its
  /// arguments.
  /// </summary>
  public class FmtInfgdc_42486_32_Item<T> :IStandardComboMember<T>
  {
    /// <summary>
    /// Source of raw values shared with the holder and its sibling items. It is only passed on to
    /// EnumFieldConverter and never invoked directly here.
    /// </summary>
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;



    /// <summary>
    /// Each value field is paired with an isParsed flag instead of a null test, so a null or zero
    /// result is cached too and never looked up again.
    /// </summary>
    string _Name;
    bool _Name_isParsed;
    string _Help;
    bool _Help_isParsed;
    int _Value;
    bool _Value_isParsed;
    string _Image;
    bool _Image_isParsed;
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public FmtInfgdc_42486_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    public string Name
    {
      get
      {
        // The flag is set before the conversion runs. If Convert throws, the exception reaches
        // this caller once, and every later read returns null without retrying.
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    /// <summary>
    /// Converted as int. For example, the first read calls Convert with field name "Value", and all
    /// later reads return that same int without another lookup for as long as the item instance
    /// lives.
    /// </summary>
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          _Value =
                    EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    public string ExtraInformation
    {
      get
      {
        // Follows the same once-only pattern as Name. A failure during the first read leaves
        // ExtraInformation null for the item's lifetime.
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }
    #region IComboTypedArgumentInterface

    /// <summary>
    /// Interface view of Value: the cached int is converted to T by
    /// EnumFieldConverter&lt;T&gt;.ConvertFrom on every access. Only the int lookup is cached, not
    /// this conversion.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
    /// <summary>
    /// Name and Help are turned into ITextResource objects on every interface read, starting from
    /// the cached strings. A cached null string is what gets passed to ConvertFrom.
    /// </summary>
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
    /// <summary>
    /// ExtraInformation goes through EnumFieldConverter&lt;string&gt;.ConvertFrom even though both
    /// source and target are string. The interface value is therefore whatever ConvertFrom returns,
    /// not the cached string directly.
    /// </summary>
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help); string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    #endregion
  }

  /// <summary>
  /// Binds an IArgument to the first set's items. All state lives in ComboTypedArgument; this class
  /// adds only the interface-typed members below.
  /// </summary>
  public class FmtInfgdc_42486_32_ItemTypedArgument<T> :
      ComboTypedArgument<T, FmtInfgdc_42486_32_Item<T>>,
      IComboTypedArgument<T, IStandardComboMember<T>>

  {
    /// <summary>
    /// Every parameter is forwarded unchanged to the base. By their declared types, the two
    /// delegates map between T and this set's item type in each direction, and allValues is
    /// whatever sequence the caller supplies.
    /// </summary>
    public FmtInfgdc_42486_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
                       TypedArgumentConversion<T, FmtInfgdc_42486_32_Item<T>> toComboMember,
                       TypedArgumentConversion<FmtInfgdc_42486_32_Item<T>, T> fromComboMember,
                       IEnumerable<FmtInfgdc_42486_32_Item<T>> allValues)
                       : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    { }


    #region IComboTypedArgumentInterface
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The cast requires this set's item type. An item from another set, or any other
      // IStandardComboMember<T> implementation, throws InvalidCastException. Null passes the cast
      // and reaches the base setter as null.
      set { ValueAsCombo = (FmtInfgdc_42486_32_Item<T>)value; }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      // Re-yields each base item typed as IStandardComboMember<T>. The iterator is deferred, so
      // the base AllValues is enumerated again on every pass, in its own order.
      get { foreach (var item in AllValues) yield return item; }
    }
    #endregion

  }
  /// <summary>
  /// Same design with two items. All yields them in suffix order, 0 then 1.
  /// </summary>
  public class FmtInfgdc_38734_32<T> : EnumBase, ILocalizable
  {
    public FmtInfgdc_38734_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0;
    public FmtInfgdc_38734_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1;

    /// <summary>
    /// Forwards to EnumBase. Both item fields stay null until their properties are read.
    /// </summary>
    public FmtInfgdc_38734_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)

    { }


    /// <summary>
    /// Lazy creation with ??: the first read builds the item and stores it in the field, so
    /// repeated reads return one object. The id string is the only constructor argument that
    /// differs from the sibling item's.
    /// </summary>
    public FmtInfgdc_38734_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0 =>
    _Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0 ??
                     (_Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0 = new FmtInfgdc_38734_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0", TextResourceManager));
    public FmtInfgdc_38734_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1 =>
    _Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1 ??
                     (_Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1 = new FmtInfgdc_38734_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1", TextResourceManager));

    /// <summary>
    /// A second enumeration builds nothing new, because both properties return their stored fields.
    /// </summary>
    public IEnumerable<FmtInfgdc_38734_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62134_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_38734_69_gdc_62133_68_1;
      }
    }
  }

  /// <summary>
  /// Item for the two-entry set, with the same behaviour as the first set's item: five lazily
  /// converted fields, each looked up at most once per instance.
  /// </summary>
  public class FmtInfgdc_38734_32_Item<T> :IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;



    string _Name;
    bool _Name_isParsed;
    string _Help;
    bool _Help_isParsed;
    int _Value;
    bool _Value_isParsed;
    string _Image;
    bool _Image_isParsed;
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    public FmtInfgdc_38734_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    public string Name
    {
      get
      {
        // The cache is per instance. Two items built with the same id and getter would each
        // perform their own lookup.
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          _Name =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    /// <summary>
    /// Value is the only field converted as int. The interface member below converts it again to T
    /// on each access.
    /// </summary>
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          // The flag is set first, then Convert runs. If Convert throws, Value stays 0 for this
          // instance on all later reads.
          _Value_isParsed = true;
          _Value =
                    EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    public string Image
    {
      get
      {
        // Image uses the same once-only lookup, passing the field name "Image".
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }
    #region IComboTypedArgumentInterface

    /// <summary>
    /// Same explicit mapping as the first set: the cached int is converted to T via ConvertFrom,
    /// recomputed on every interface read.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help); string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    #endregion
  }

  /// <summary>
  /// Typed argument for the two-item set. Its allowed values are whatever allValues sequence the
  /// caller passes to the constructor.
  /// </summary>
  public class FmtInfgdc_38734_32_ItemTypedArgument<T> :
      ComboTypedArgument<T, FmtInfgdc_38734_32_Item<T>>,
      IComboTypedArgument<T, IStandardComboMember<T>>

  {
    public FmtInfgdc_38734_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
                       TypedArgumentConversion<T, FmtInfgdc_38734_32_Item<T>> toComboMember,
                       TypedArgumentConversion<FmtInfgdc_38734_32_Item<T>, T> fromComboMember,
                       IEnumerable<FmtInfgdc_38734_32_Item<T>> allValues)
                       : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    { }


    #region IComboTypedArgumentInterface
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // Setting through the interface with an item from the 42486 or 44050 set fails the cast,
      // because item classes of different sets are unrelated types.
      set { ValueAsCombo = (FmtInfgdc_38734_32_Item<T>)value; }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      // Deferred re-yield. The count equals what the base AllValues yields, which is two when the
      // holder's All was the sequence passed in.
      get { foreach (var item in AllValues) yield return item; }
    }
    #endregion

  }

  /// <summary>
  /// The largest set: eighteen items held in public fields suffixed 0 to 17, each built on the
  /// first read of its property.
  /// </summary>
  public class FmtInfgdc_44050_32<T> : EnumBase, ILocalizable
  {
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16;
    public FmtInfgdc_44050_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17;

    /// <summary>
    /// Forwards to EnumBase. None of the eighteen items exists until it is read.
    /// </summary>
    public FmtInfgdc_44050_32(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)

    { }


    /// <summary>
    /// First of eighteen lazy properties. Each stores its new item in its field, so the holder
    /// builds at most one item per property unless that field is reset to null.
    /// </summary>
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16", TextResourceManager));
    public FmtInfgdc_44050_32_Item<T> Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17 =>
    _Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17 ??
                     (_Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17 = new FmtInfgdc_44050_32_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17", TextResourceManager));

    /// <summary>
    /// Yields all eighteen items in suffix order 0 to 17. A full enumeration creates every item not
    /// yet built, while a consumer that takes only the first few leaves the rest null in their
    /// fields.
    /// </summary>
    public IEnumerable<FmtInfgdc_44050_32_Item<T>> All
    {
      get
      {
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61951_68_0;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61952_68_1;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_61953_68_2;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63097_68_3;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_63098_68_4;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53519_68_5;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53521_68_6;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53523_68_7;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53525_68_8;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53541_68_9;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53543_68_10;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_01669_68_11;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53020_68_12;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53021_68_13;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53055_68_14;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53057_68_15;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53056_68_16;
        yield return Tp_Text_ENUM_ITEM_gdc_44050_69_gdc_53058_68_17;
      }
    }
  }

  /// <summary>
  /// Item for the eighteen-entry set, with the same per-field cache and the same
  /// flag-before-convert order as the other item classes.
  /// </summary>
  public class FmtInfgdc_44050_32_Item<T> :IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;



    string _Name;
    bool _Name_isParsed;
    string _Help;
    bool _Help_isParsed;
    int _Value;
    bool _Value_isParsed;
    string _Image;
    bool _Image_isParsed;
    string _ExtraInformation;
    bool _ExtraInformation_isParsed;
    /// <summary>
    /// Only stores its three arguments. No conversion happens until a property is read, so
    /// constructing all eighteen items costs no lookups.
    /// </summary>
    public FmtInfgdc_44050_32_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.dataGetter = dataGetter;
      this.id = id;
      this.textResourceManager = textResourceManager;
    }

    public string Name
    {
      get
      {
        if (!_Name_isParsed)
        {
          _Name_isParsed = true;
          // The field name "Name" is passed as a string literal. Together with the item id, it is
          // all this item supplies to EnumFieldConverter to select its data.
          _Name =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    public string Help
    {
      get
      {
        if (!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    public int Value
    {
      get
      {
        if (!_Value_isParsed)
        {
          _Value_isParsed = true;
          // Example: the first read of Value on a fresh item calls Convert once and stores the
          // int, say 5. Later reads return 5 directly, and because the fields are private, nothing
          // outside the class can clear the cache.
          _Value =
                    EnumFieldConverter<int>.Convert(dataGetter, id, "Value");
        }
        return _Value;
      }
    }
    public string Image
    {
      get
      {
        if (!_Image_isParsed)
        {
          _Image_isParsed = true;
          _Image =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "Image");
        }
        return _Image;
      }
    }
    public string ExtraInformation
    {
      get
      {
        if (!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          // Last of the five cached fields. Its interface member below passes it through
          // ConvertFrom on each read.
          _ExtraInformation =
                    EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }
    #region IComboTypedArgumentInterface

    /// <summary>
    /// ConvertFrom receives the cached int on every access. T is fixed by the type argument the
    /// holder was built with.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
    ITextResource IStandardComboMember<T>.Name => EnumFieldConverter<ITextResource>.ConvertFrom(Name);
    /// <summary>
    /// Name and Help become ITextResource on every read. Callers that keep the returned resource
    /// avoid repeating the conversion.
    /// </summary>
    ITextResource IStandardComboMember<T>.Help => EnumFieldConverter<ITextResource>.ConvertFrom(Help); string IStandardComboMember<T>.ExtraInformation => EnumFieldConverter<string>.ConvertFrom(ExtraInformation);
    #endregion
  }

  /// <summary>
  /// Typed argument for the eighteen-item set, identical in shape to the other two; only the item
  /// type differs.
  /// </summary>
  public class FmtInfgdc_44050_32_ItemTypedArgument<T> :
      ComboTypedArgument<T, FmtInfgdc_44050_32_Item<T>>,
      IComboTypedArgument<T, IStandardComboMember<T>>

  {
    public FmtInfgdc_44050_32_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager,
                       TypedArgumentConversion<T, FmtInfgdc_44050_32_Item<T>> toComboMember,
                       TypedArgumentConversion<FmtInfgdc_44050_32_Item<T>, T> fromComboMember,
                       IEnumerable<FmtInfgdc_44050_32_Item<T>> allValues)
                       : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    { }


    #region IComboTypedArgumentInterface
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The cast accepts only this set's item type. Null is allowed through to the base.
      set { ValueAsCombo = (FmtInfgdc_44050_32_Item<T>)value; }
    }
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      // Each pass re-enumerates the base list. When the holder's All is the sequence supplied,
      // this yields up to eighteen members lazily.
      get { foreach (var item in AllValues) yield return item; }
    }
    #endregion

  }
}
