/*
 * Exposes seven consecutive entries of a shared argument array as typed mass-flow simulation
 * settings, and presents them through the ISimulationArgs interface. MassFlowSim_struct reads
 * entries Offset through Offset+6. It wraps each entry on first access, either as a plain double
 * argument or as a combo argument whose integer raw value is matched against a list of named
 * choices. Each choice list comes from an enum container built with a lookup name and the
 * environment. The container's items fetch their name, help, value, image and extra information
 * lazily through a values getter keyed by the item id. The combo wrappers convert in both
 * directions: a raw value maps to the first item whose value compares equal, and an item maps back
 * by converting its integer value to the argument type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using GenericCalibration.Service.Contract;
using TextResources;
using NE107;
using NE107.Contract;
using NE107.Lib;
using SimulationService.Contract.GDC;
// Unique enumeration objects used in this file which are NOT defined in this file:
using Components.Contract;

namespace MFC400S.ER2_0_2
{
  /// <summary>
  /// Views a window of the arguments array passed to the base class rather than owning its own
  /// storage. Several instances can share one array, each with its own Offset.
  /// </summary>
  public  class MassFlowSim_struct : ContractBase
                , global::SimulationService.Contract.GDC.ISimulationArgs
  {
    #region Structure members
    /// <summary>
    /// Backing fields for the lazily built wrappers. They stay null until the matching property
    /// getter first runs, and after that they hold the one cached wrapper.
    /// </summary>
    public MassFlowSimfmtInfEnabled_ItemTypedArgument<int> _VarSimEnable;
    public TypedArgument<double> _VarSimValue;
    public TypedArgument<double> _VarMinRange;
    public TypedArgument<double> _VarMaxRange;
    public FmtInfgdc_42210_32_ItemTypedArgument<int> _VarUnit;
    public MassFlowSimfmtInfValid_ItemTypedArgument<int> _VarValid;
    public MassFlowSimReadOnly_ItemTypedArgument<int> _VarReadOnly;

    /// <summary>
    /// Index of the first of the seven entries this structure reads. For example, an offset of 10
    /// maps the members to Arguments[10] through Arguments[16].
    /// </summary>
    public int Offset { get; }
    #endregion Structure members
    #region Constructor

    /// <summary>
    /// The arguments array must hold at least offset + 7 entries, because the member creators index
    /// up to Offset + 6.
    /// </summary>
    public MassFlowSim_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }
    #endregion Constructor
    #region Arguments
    /// <summary>
    /// Builds a fresh enum container on each call, so every wrapper created here keeps its own
    /// container and item instances. The getter below runs this only once per structure.
    /// </summary>
    private MassFlowSimfmtInfEnabled_ItemTypedArgument<T> CreateVarSimEnable<T>()
    {
      MassFlowSimfmtInfEnabled<T>  enumContainer = new MassFlowSimfmtInfEnabled<T>("MassFlowSimEnabled", Environment, TextResourceManager);
      // The first lambda turns a raw value into a combo member, and FirstOrDefault gives null when
      // no member's Value matches. The second lambda turns a chosen member back into a raw value
      // of type T.
      return   new MassFlowSimfmtInfEnabled_ItemTypedArgument<T>  ( Arguments[Offset    /*0*/], TextResourceManager
             , (a,v) =>  enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value))
             , (a,e) =>  EnumFieldConverter<T>.ConvertFrom(e.Value)
             , enumContainer.All);
    }

    /// <summary>
    /// The getter creates the wrapper on first read and returns the same instance afterwards.
    /// </summary>
    public MassFlowSimfmtInfEnabled_ItemTypedArgument<int> VarSimEnable
    {
      get { return _VarSimEnable ?? (_VarSimEnable = CreateVarSimEnable<int>() ); }
      // The setter does not replace the cached wrapper. It copies the incoming wrapper's Value
      // into it, so code already holding the cached instance sees the change.
      set { _VarSimEnable.Value = value.Value; }
    }


    /// <summary>
    /// A plain numeric entry with no choice list, read at position Offset + 1. The min range, max
    /// range and unit creators below follow the same pattern at offsets 2, 3 and 4.
    /// </summary>
    private TypedArgument<T>  CreateVarSimValue<T>()
    {
      return new TypedArgument<T>(Arguments[ Offset   +  1], TextResourceManager);
    }

    /// <summary>
    /// Lazily created and then cached, the same as VarSimEnable. The setter copies only the Value.
    /// </summary>
    public TypedArgument<double> VarSimValue
    {
      get { return _VarSimValue ?? (_VarSimValue = CreateVarSimValue<double>() ); }
      set { _VarSimValue.Value = value.Value; }
    }


    private TypedArgument<T>  CreateVarMinRange<T>()
    {
      return new TypedArgument<T>(Arguments[ Offset   +  2], TextResourceManager);
    }

    public TypedArgument<double> VarMinRange
    {
      get { return _VarMinRange ?? (_VarMinRange = CreateVarMinRange<double>() ); }
      set { _VarMinRange.Value = value.Value; }
    }


    private TypedArgument<T>  CreateVarMaxRange<T>()
    {
      return new TypedArgument<T>(Arguments[ Offset   +  3], TextResourceManager);
    }

    public TypedArgument<double> VarMaxRange
    {
      get { return _VarMaxRange ?? (_VarMaxRange = CreateVarMaxRange<double>() ); }
      set { _VarMaxRange.Value = value.Value; }
    }


    /// <summary>
    /// The unit choices are looked up under the name "UnitSelector_MassFlow". The matching and
    /// conversion lambdas are the same as for the enable flag.
    /// </summary>
    private FmtInfgdc_42210_32_ItemTypedArgument<T> CreateVarUnit<T>()
    {
      FmtInfgdc_42210_32<T>  enumContainer = new FmtInfgdc_42210_32<T>("UnitSelector_MassFlow", Environment, TextResourceManager);
      return   new FmtInfgdc_42210_32_ItemTypedArgument<T>  ( Arguments[Offset   +  4], TextResourceManager
             , (a,v) =>  enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value))
             , (a,e) =>  EnumFieldConverter<T>.ConvertFrom(e.Value)
             , enumContainer.All);
    }

    public FmtInfgdc_42210_32_ItemTypedArgument<int> VarUnit
    {
      get { return _VarUnit ?? (_VarUnit = CreateVarUnit<int>() ); }
      set { _VarUnit.Value = value.Value; }
    }


    /// <summary>
    /// Validity state choices, read at position Offset + 5. Its container lists three items.
    /// </summary>
    private MassFlowSimfmtInfValid_ItemTypedArgument<T> CreateVarValid<T>()
    {
      MassFlowSimfmtInfValid<T>  enumContainer = new MassFlowSimfmtInfValid<T>("MassFlowSimValid", Environment, TextResourceManager);
      return   new MassFlowSimfmtInfValid_ItemTypedArgument<T>  ( Arguments[Offset   +  5], TextResourceManager
             , (a,v) =>  enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value))
             , (a,e) =>  EnumFieldConverter<T>.ConvertFrom(e.Value)
             , enumContainer.All);
    }

    public MassFlowSimfmtInfValid_ItemTypedArgument<int> VarValid
    {
      get { return _VarValid ?? (_VarValid = CreateVarValid<int>() ); }
      set { _VarValid.Value = value.Value; }
    }


    /// <summary>
    /// Read-only flag choices, read at the last position, Offset + 6.
    /// </summary>
    private MassFlowSimReadOnly_ItemTypedArgument<T> CreateVarReadOnly<T>()
    {
      MassFlowSimReadOnly<T>  enumContainer = new MassFlowSimReadOnly<T>("MassFlowSimReadOnly", Environment, TextResourceManager);
      return   new MassFlowSimReadOnly_ItemTypedArgument<T>  ( Arguments[Offset   +  6], TextResourceManager
             , (a,v) =>  enumContainer.All.FirstOrDefault(e =>  EnumFieldConverter<T>.Equality(v, e.Value))
             , (a,e) =>  EnumFieldConverter<T>.ConvertFrom(e.Value)
             , enumContainer.All);
    }

    public MassFlowSimReadOnly_ItemTypedArgument<int> VarReadOnly
    {
      get { return _VarReadOnly ?? (_VarReadOnly = CreateVarReadOnly<int>() ); }
      set { _VarReadOnly.Value = value.Value; }
    }

    /// <summary>
    /// Must equal the number of entries the creators index, 0 through 6. A caller placing several
    /// structures in one array can step Offset by this amount.
    /// </summary>
    public int StructureLength => 7;
    /// <summary>
    /// Yields the wrappers in the same order as their array positions. Enumerating this list
    /// creates any wrapper that has not been built yet.
    /// </summary>
    public IEnumerable<IArgument> ClassArguments
    {
      get
      {
        yield return VarSimEnable;
        yield return VarSimValue;
        yield return VarMinRange;
        yield return VarMaxRange;
        yield return VarUnit;
        yield return VarValid;
        yield return VarReadOnly;
      }
    }

    /// <summary>
    /// Yields an empty sequence, because this structure contributes no text resources of its own.
    /// </summary>
    public IEnumerable<ITextResource> TextResources
    {
      get
      {
      yield break;
      }
    }

    /// <summary>
    /// The members below map this structure onto ISimulationArgs. They return the cached wrappers.
    /// </summary>
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationEnabled => VarSimEnable;
    /// <summary>
    /// Each of these ISimulationArgs members goes through the lazy getter, so the first use creates
    /// the wrapper.
    /// </summary>
    public TypedArgument<double> SimulatedValue => VarSimValue;
    public TypedArgument<double> SimulationMinRange => VarMinRange;
    public TypedArgument<double> SimulationMaxRange => VarMaxRange;
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationUnit => VarUnit;
    public IComboTypedArgument<int, IStandardComboMember<int>> SimulationValid => VarValid;
    /// <summary>
    /// Returns all seven wrappers, not just a subset.
    /// </summary>
    public IEnumerable<IArgument> GetReadableArgs() => ClassArguments;
    /// <summary>
    /// Explicit implementation, because the public VarReadOnly property has the concrete wrapper
    /// type while the interface asks for the combo interface type.
    /// </summary>
    IComboTypedArgument<int, IStandardComboMember<int>> ISimulationArgs.VarReadOnly => VarReadOnly;
    #endregion Arguments



    public IComboTypedArgument<long, HMI.Core.ContractGeneration.IStandardComboMember<long>> SimulatedComboValue { get; }
  }

  #region Enum containers
  /// <summary>
  /// Container for the two enable-flag choices. The ValuesGetter and TextResourceManager used for
  /// its items come from EnumBase, which is set up from the name and environment passed in.
  /// </summary>
  public class MassFlowSimfmtInfEnabled<T> : EnumBase
                , ILocalizable
  {
    #region Constructors
    public MassFlowSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,  environment,  textResourceManager)
    {
    }
    #endregion Constructors


    #region All Members
    public MassFlowSimfmtInfEnabled_Item<T> _MassFlowSimtp_Enabled_0;
    #endregion All Members
    #region Members
    /// <summary>
    /// Each item is created on first access with its id string. The id is the key the item later
    /// passes to the values getter.
    /// </summary>
    public MassFlowSimfmtInfEnabled_Item<T> MassFlowSimtp_Enabled_0
    {
      get { return _MassFlowSimtp_Enabled_0 ?? (_MassFlowSimtp_Enabled_0 = new MassFlowSimfmtInfEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_0", TextResourceManager)); }
    }
    public MassFlowSimfmtInfEnabled_Item<T> _MassFlowSimtp_Enabled_1;
    #endregion Members
    #region Members
    public MassFlowSimfmtInfEnabled_Item<T> MassFlowSimtp_Enabled_1
    {
      get { return _MassFlowSimtp_Enabled_1 ?? (_MassFlowSimtp_Enabled_1 = new MassFlowSimfmtInfEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_1", TextResourceManager)); }
    }
    #endregion Members
    /// <summary>
    /// Yields the choices in a fixed order. This order decides which item wins in the wrapper's
    /// FirstOrDefault lookup when two items share a value.
    /// </summary>
    public IEnumerable<MassFlowSimfmtInfEnabled_Item<T>> All
    {
      get
      {
      yield return MassFlowSimtp_Enabled_0;
      yield return MassFlowSimtp_Enabled_1;
      }
    }
  }
  #endregion Public enum container

  #region Enum argument
  /// <summary>
  /// Combo wrapper over one argument entry, typed to this file's enable-flag items. The explicit
  /// members restate it in terms of IStandardComboMember so that ISimulationArgs can expose it.
  /// </summary>
  public class MassFlowSimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, MassFlowSimfmtInfEnabled_Item<T>>
                , IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public MassFlowSimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, MassFlowSimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<MassFlowSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<MassFlowSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    /// <summary>
    /// The getter returns the concrete item as the interface type.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      // The setter casts the value to the concrete item type. Assigning a combo member of any
      // other class raises InvalidCastException.
      set { ValueAsCombo = (MassFlowSimfmtInfEnabled_Item<T>)value; }
    }

    /// <summary>
    /// Re-yields the base class's AllValues lazily as interface-typed members, in the same order.
    /// </summary>
    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get { foreach(MassFlowSimfmtInfEnabled_Item<T> e in AllValues) yield return e; }
    }
  }
  #endregion Enum argument
  #region Enum member
  /// <summary>
  /// One enable-flag choice. Each field is read once from the values getter under this item's id
  /// and then cached.
  /// </summary>
  public class MassFlowSimfmtInfEnabled_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public  MassFlowSimfmtInfEnabled_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.textResourceManager = textResourceManager;
      this.dataGetter = dataGetter;
      this.id = id;
    }

    /// <summary>
    /// Each field pairs a cached value with a flag instead of testing for null. A null or zero read
    /// is therefore cached too and not fetched again.
    /// </summary>
    private string _Name;
    private bool _Name_isParsed;
    public string Name
    { get
      {
        if(!_Name_isParsed)
        {
          // The flag is set before the read. If Convert throws, later reads return the default
          // value without trying again.
          _Name_isParsed = true;
          _Name = EnumFieldConverter<string>.Convert(dataGetter, id, "Name");
        }
        return _Name;
      }
    }
    private string _Help;
    private bool _Help_isParsed;
    public string Help
    { get
      {
        if(!_Help_isParsed)
        {
          _Help_isParsed = true;
          _Help = EnumFieldConverter<string>.Convert(dataGetter, id, "Help");
        }
        return _Help;
      }
    }
    private int _Value;
    private bool _Value_isParsed;
    /// <summary>
    /// The raw integer the combo wrapper compares against the argument's value when it looks up the
    /// selected item.
    /// </summary>
    public int Value
    { get
      {
        if(!_Value_isParsed)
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
    { get
      {
        if(!_Image_isParsed)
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
    { get
      {
        if(!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }

    /// <summary>
    /// Converts the integer Value to the wrapper's type T. For the int wrappers in this file, that
    /// is the same number.
    /// </summary>
    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
    ITextResource IStandardComboMember<T>.Name
    {
      // The plain string name and help are passed through EnumFieldConverter to get the
      // ITextResource the interface expects.
      get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); }
    }
    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); }
    }
    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
    }

}
  #endregion Enum member
  #region Enum containers
  /// <summary>
  /// Container for the three validity-state choices. It is built the same way as the enable-flag
  /// container.
  /// </summary>
  public class MassFlowSimfmtInfValid<T> : EnumBase
                , ILocalizable
  {
    #region Constructors
    public MassFlowSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,  environment,  textResourceManager)
    {
    }
    #endregion Constructors

    #region All Members
    public MassFlowSimfmtInfValid_Item<T> _MassFlowSimtp_Valid_0;
    #endregion All Members
    #region Members
    public MassFlowSimfmtInfValid_Item<T> MassFlowSimtp_Valid_0
    {
      get { return _MassFlowSimtp_Valid_0 ?? (_MassFlowSimtp_Valid_0 = new MassFlowSimfmtInfValid_Item<T>(ValuesGetter, "MassFlowSimtp_Valid_0", TextResourceManager)); }
    }
    public MassFlowSimfmtInfValid_Item<T> _MassFlowSimtp_Valid_1;
    #endregion Members
    #region Members
    public MassFlowSimfmtInfValid_Item<T> MassFlowSimtp_Valid_1
    {
      get { return _MassFlowSimtp_Valid_1 ?? (_MassFlowSimtp_Valid_1 = new MassFlowSimfmtInfValid_Item<T>(ValuesGetter, "MassFlowSimtp_Valid_1", TextResourceManager)); }
    }
    public MassFlowSimfmtInfValid_Item<T> _MassFlowSimtp_Valid_2;
    #endregion Members
    #region Members
    public MassFlowSimfmtInfValid_Item<T> MassFlowSimtp_Valid_2
    {
      get { return _MassFlowSimtp_Valid_2 ?? (_MassFlowSimtp_Valid_2 = new MassFlowSimfmtInfValid_Item<T>(ValuesGetter, "MassFlowSimtp_Valid_2", TextResourceManager)); }
    }
    #endregion Members
    /// <summary>
    /// Three choices, yielded in id order 0, 1, 2. The first matching value wins in the wrapper
    /// lookup.
    /// </summary>
    public IEnumerable<MassFlowSimfmtInfValid_Item<T>> All
    {
      get
      {
      yield return MassFlowSimtp_Valid_0;
      yield return MassFlowSimtp_Valid_1;
      yield return MassFlowSimtp_Valid_2;
      }
    }
  }
  #endregion Public enum container

  #region Enum argument
  /// <summary>
  /// Combo wrapper typed to validity items. The explicit ValueAsCombo setter throws on a member of
  /// another class.
  /// </summary>
  public class MassFlowSimfmtInfValid_ItemTypedArgument<T> : ComboTypedArgument<T, MassFlowSimfmtInfValid_Item<T>>
                , IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public MassFlowSimfmtInfValid_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, MassFlowSimfmtInfValid_Item<T>> toComboMember, TypedArgumentConversion<MassFlowSimfmtInfValid_Item<T>, T> fromComboMember, IEnumerable<MassFlowSimfmtInfValid_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      set { ValueAsCombo = (MassFlowSimfmtInfValid_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get { foreach(MassFlowSimfmtInfValid_Item<T> e in AllValues) yield return e; }
    }
  }
  #endregion Enum argument
  #region Enum member
  /// <summary>
  /// One validity choice. Its fields are read lazily and cached once each, the same as the
  /// enable-flag item.
  /// </summary>
  public class MassFlowSimfmtInfValid_Item<T> : IStandardComboMember<T>
  {
    private EnumFieldConverter.ValuesGetter dataGetter;
    private string id;
    private ITextResourceManager textResourceManager;
    public  MassFlowSimfmtInfValid_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
    {
      this.textResourceManager = textResourceManager;
      this.dataGetter = dataGetter;
      this.id = id;
    }

    private string _Name;
    private bool _Name_isParsed;
    public string Name
    { get
      {
        if(!_Name_isParsed)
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
    { get
      {
        if(!_Help_isParsed)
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
    { get
      {
        if(!_Value_isParsed)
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
    { get
      {
        if(!_Image_isParsed)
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
    { get
      {
        if(!_ExtraInformation_isParsed)
        {
          _ExtraInformation_isParsed = true;
          _ExtraInformation = EnumFieldConverter<string>.Convert(dataGetter, id, "ExtraInformation");
        }
        return _ExtraInformation;
      }
    }

    T IStandardComboMember<T>.Value => EnumFieldConverter<T>.ConvertFrom(Value);
    ITextResource IStandardComboMember<T>.Name
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom(Name); }
    }
    ITextResource IStandardComboMember<T>.Help
    {
      get { return EnumFieldConverter<ITextResource>.ConvertFrom(Help); }
    }
    string IStandardComboMember<T>.ExtraInformation
    {
      get { return EnumFieldConverter<string>.ConvertFrom(ExtraInformation); }
    }

}
  #endregion Enum member
  #region Enum containers
  /// <summary>
  /// Container for the two read-only-flag choices. Its items are built with
  /// MassFlowSimReadOnly_Item, keyed by ids ending in _0 and _1.
  /// </summary>
  public class MassFlowSimReadOnly<T> : EnumBase
                , ILocalizable
  {
    #region Constructors
    public MassFlowSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name,  environment,  textResourceManager)
    {
    }
    #endregion Constructors

    #region All Members
    public MassFlowSimReadOnly_Item<T> _MassFlowSimtp_SimVarReadOnly_0;
    #endregion All Members
    #region Members
    public MassFlowSimReadOnly_Item<T> MassFlowSimtp_SimVarReadOnly_0
    {
      get { return _MassFlowSimtp_SimVarReadOnly_0 ?? (_MassFlowSimtp_SimVarReadOnly_0 = new MassFlowSimReadOnly_Item<T>(ValuesGetter, "MassFlowSimtp_SimVarReadOnly_0", TextResourceManager)); }
    }
    public MassFlowSimReadOnly_Item<T> _MassFlowSimtp_SimVarReadOnly_1;
    #endregion Members
    #region Members
    public MassFlowSimReadOnly_Item<T> MassFlowSimtp_SimVarReadOnly_1
    {
      get { return _MassFlowSimtp_SimVarReadOnly_1 ?? (_MassFlowSimtp_SimVarReadOnly_1 = new MassFlowSimReadOnly_Item<T>(ValuesGetter, "MassFlowSimtp_SimVarReadOnly_1", TextResourceManager)); }
    }
    #endregion Members
    /// <summary>
    /// Yields both read-only choices in id order. The wrapper's lookup picks the first one whose
    /// value matches.
    /// </summary>
    public IEnumerable<MassFlowSimReadOnly_Item<T>> All
    {
      get
      {
      yield return MassFlowSimtp_SimVarReadOnly_0;
      yield return MassFlowSimtp_SimVarReadOnly_1;
      }
    }
  }
  #endregion Public enum container

  #region Enum argument
  /// <summary>
  /// Combo wrapper typed to read-only items. It is exposed through ISimulationArgs.VarReadOnly, and
  /// its explicit setter casts to MassFlowSimReadOnly_Item.
  /// </summary>
  public class MassFlowSimReadOnly_ItemTypedArgument<T> : ComboTypedArgument<T, MassFlowSimReadOnly_Item<T>>
                , IComboTypedArgument<T, IStandardComboMember<T>>
  {
    public MassFlowSimReadOnly_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, MassFlowSimReadOnly_Item<T>> toComboMember, TypedArgumentConversion<MassFlowSimReadOnly_Item<T>, T> fromComboMember, IEnumerable<MassFlowSimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
    {
      get { return ValueAsCombo; }
      set { ValueAsCombo = (MassFlowSimReadOnly_Item<T>)value; }
    }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get { foreach(MassFlowSimReadOnly_Item<T> e in AllValues) yield return e; }
    }
  }
  #endregion Enum argument
}
