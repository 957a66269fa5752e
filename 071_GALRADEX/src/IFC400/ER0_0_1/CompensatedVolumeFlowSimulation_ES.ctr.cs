/*
 * Exposes five consecutive slots of a shared argument array, starting at Offset, as typed wrappers
 * for one contract. Slots 0, 2, 3 and 4 are combo arguments whose raw int values map to item
 * objects from an enum container, and slot 1 is a plain double. Each public property builds its
 * wrapper on first read and caches it in the matching public field, so later reads share one
 * instance. Setters copy only the incoming Value into that cached wrapper, so the getter must have
 * run first. Enum items read their fields lazily from the container's ValuesGetter, keyed by the
 * item id.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Linq;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Definition for contract IFC400.ER0_0_1.CompensatedVolumeFlowSimulation_ES
    /// </summary>
    public class CompensatedVolumeFlowSimulation_ES : ContractBase
    {
    /// <summary>
    /// Access to typed argument gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<int> _Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL;

    /// <summary>
    /// Access to typed argument gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL
    /// </summary>
    public TypedArgument<double> _Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL;

    /// <summary>
    /// Access to typed argument gdc_32367_32_unit_class_volume_flow
    /// </summary>
    public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> _Gdc_32367_32_unit_class_volume_flow;

    /// <summary>
    /// Access to typed argument CompensatedVolumeFlowSimulationValid
    /// </summary>
    public CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<int> _CompensatedVolumeFlowSimulationValid;

    /// <summary>
    /// Access to typed argument SimulationReadOnlyFalse
    /// </summary>
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;

        /// <summary>
        /// Offset of first argument of contract in argument array
        /// </summary>
        public int Offset { get; private set; }

        /// <summary>
        /// ER0_0_1.CompensatedVolumeFlowSimulation_ES constructor
        /// </summary>
        public CompensatedVolumeFlowSimulation_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this contract's first slot. With Offset = 10, the five
            // wrappers bind to Arguments[10] through Arguments[14].
            Offset = offset;
        }

    /// <summary>
    /// Builds the combo wrapper for slot Offset. The enum container is created once per call and
    /// captured by both conversion lambdas, so lookups and the offered item list come from the same
    /// item instances.
    /// </summary>
    private Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T> CreateGdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL<T>()
    {
      var enumContainer = new Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo<T>("gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL", Environment, TextResourceManager);
      // toComboMember returns the first item in All whose Value equals the raw value under
      // EnumFieldConverter<T>.Equality. If no item matches, FirstOrDefault yields null. For
      // example, with item values 0 and 1, a raw 1 maps to the second item and a raw 7 maps to
      // null. fromComboMember converts the chosen item's Value back to T.
      return new Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new TypedArgumentConversion<T, Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }
    /// <summary>
    /// Exposed as int, so T is int for both conversions of this argument.
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<int> Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL
    {
      // The null-coalescing assignment creates the wrapper only on the first read and caches it in
      // the public field. Assigning that field beforehand replaces what the getter returns.
      get { return _Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL = _Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL ?? CreateGdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL<int>(); }
      // The wrapper itself is never replaced; only the value held by value is copied across. This
      // writes through the field that the getter fills, so it needs a prior read or an assigned
      // field.
      set { _Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL.Value = value.Value; }
    }
    /// <summary>
    /// The plain numeric slot has no enum container and no conversions. It binds to the argument at
    /// Offset + 1.
    /// </summary>
    private TypedArgument<T> CreateGdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL<T>()
    {
      return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }
    public TypedArgument<double> Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL
    {
      // Cached on first read in the same way as the combo arguments.
      get { return _Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL = _Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL ?? CreateGdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL<double>(); }
      set { _Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL.Value = value.Value; }
    }

    /// <summary>
    /// Same construction as the slot-0 combo, but with its own enum container, bound to
    /// Arguments[Offset + 2].
    /// </summary>
    private Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T> CreateGdc_32367_32_unit_class_volume_flow<T>()
    {
      var enumContainer = new Gdc_32367_32_unit_class_volume_flow_FormatInfo<T>("gdc_32367_32_unit_class_volume_flow", Environment, TextResourceManager);
      // The lookup falls back to null when the raw value matches no item Value, exactly as for
      // slot 0.
      return new Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, new TypedArgumentConversion<T, Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }
    /// <summary>
    /// The setter below copies only Value into the cached wrapper, so it depends on an earlier
    /// read.
    /// </summary>
    public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> Gdc_32367_32_unit_class_volume_flow
    {
      get { return _Gdc_32367_32_unit_class_volume_flow = _Gdc_32367_32_unit_class_volume_flow ?? CreateGdc_32367_32_unit_class_volume_flow<int>(); }
      set { _Gdc_32367_32_unit_class_volume_flow.Value = value.Value; }
    }

    /// <summary>
    /// Combo wrapper for Arguments[Offset + 3], backed by a
    /// CompensatedVolumeFlowSimulationValid_FormatInfo container with two items.
    /// </summary>
    private CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T> CreateCompensatedVolumeFlowSimulationValid<T>()
    {
      var enumContainer = new CompensatedVolumeFlowSimulationValid_FormatInfo<T>("CompensatedVolumeFlowSimulationValid", Environment, TextResourceManager);
      // The name string passed to the container is handed to EnumBase together with Environment
      // and TextResourceManager.
      return new CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, new TypedArgumentConversion<T, CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }
    public CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<int> CompensatedVolumeFlowSimulationValid
    {
      get { return _CompensatedVolumeFlowSimulationValid = _CompensatedVolumeFlowSimulationValid ?? CreateCompensatedVolumeFlowSimulationValid<int>(); }
      set { _CompensatedVolumeFlowSimulationValid.Value = value.Value; }
    }

    /// <summary>
    /// Combo wrapper for the last slot, Arguments[Offset + 4].
    /// </summary>
    private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
    {
      var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
      return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }
    /// <summary>
    /// Like the other properties, reading it creates and caches the wrapper, and writing it needs
    /// that wrapper to exist.
    /// </summary>
    public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
    {
      get { return _SimulationReadOnlyFalse = _SimulationReadOnlyFalse ?? CreateSimulationReadOnlyFalse<int>(); }
      set { _SimulationReadOnlyFalse.Value = value.Value; }
    }

        /// <summary>
        /// Total count of arguments used by this contract
        /// </summary>
        public int StructureLength
        {
            // This count matches the slots used, Offset through Offset + 4. With Offset = 10, the
            // next unused index is 15.
            get { return 5; }
        }

        /// <summary>
        /// This method gives access to the underlying typed arguments.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // The getter is an iterator that yields through the public properties. Fully
            // enumerating it therefore creates and caches all five wrappers in slot order.
            get
            {
                yield return Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL;
                yield return Gdc_01901_28_SEO_PF_SIM_CORR_VOLUMEFLOW_VAL;
                yield return Gdc_32367_32_unit_class_volume_flow;
                yield return CompensatedVolumeFlowSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        /// <summary>
        /// This method gives access to the underlying typed text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // This contract supplies no text resources, so enumeration produces an empty
                // sequence.
                yield break;
            }
        }
    }

    /// <summary>
    /// Holds the two items for the slot-0 combo. Each item is created on demand from the base
    /// class's ValuesGetter and an id string, and All lists them in a fixed order.
    /// </summary>
    public class Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo<T> : EnumBase, TextResources.ILocalizable
    {
    /// <summary>
    /// gdc_01536_36_0
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;

    /// <summary>
    /// gdc_01536_36_1
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;

      /// <summary>
      /// Constructor of enum Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo
      /// </summary>
      public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
          : base(name, environment, textResourceManager)
      {
      }
    /// <summary>
    /// gdc_01536_36_0
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
    {
      // The id string is the key the item later passes to EnumFieldConverter to read its Name,
      // Help, Value, Image and ExtraInformation fields.
      get { return _Gdc_01536_36_0_Text = _Gdc_01536_36_0_Text ?? new Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager); }
    }
    /// <summary>
    /// gdc_01536_36_1
    /// </summary>
    public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
    {
      // Cached like the first item, so repeated reads return the same instance.
      get { return _Gdc_01536_36_1_Text = _Gdc_01536_36_1_Text ?? new Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager); }
    }

      /// <summary>
      /// List with all enum items
      /// </summary>
      public IEnumerable<Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> All
      {
          // Yields the items through their properties, so the first enumeration creates them and
          // later ones reuse them. The order decides which item wins in the FirstOrDefault lookup
          // when two items share a Value.
          get
          {
            yield return Gdc_01536_36_0_Text;
            yield return Gdc_01536_36_1_Text;
          }
      }
  }

  /// <summary>
  /// Adapts the typed combo base class to the IComboTypedArgument interface over
  /// IStandardComboMember, so callers can work with the combo without knowing the concrete item
  /// type.
  /// </summary>
  public class Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
  {
      /// <summary>
      /// Constructor of arguments
      /// </summary>
      public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
      {
      }
      #pragma warning disable 1591 // silence missing xml comments
      #pragma warning disable 108 // silence member hides inherited member
      /// <summary>
      /// Reads pass straight through to the base property. The concrete item already implements
      /// IStandardComboMember&lt;T&gt;.
      /// </summary>
      HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
      {
        get { return base.ValueAsCombo;}
        // The explicit cast accepts null or an instance of this item type. Any other
        // IStandardComboMember<T> implementation throws InvalidCastException.
        set { base.ValueAsCombo = (Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T>)value; }
      }

      IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
      {
        // Re-yields each base item one by one, which exposes the concrete sequence as a sequence
        // of the interface type. It is lazy, so it reflects the base list at the time of
        // enumeration.
        get { foreach(var i in base.AllValues) yield return i; }
      }

      #pragma warning restore 1591
      #pragma warning restore 108
  }

  /// <summary>
  /// One enum item whose fields are parsed on first access and then cached. The explicit interface
  /// members convert those cached values into the types that IStandardComboMember&lt;T&gt; expects.
  /// </summary>
  public class Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
      /// <summary>
      /// Source of the raw field data, shared from the owning container. Together with id, it
      /// determines every value this item reports.
      /// </summary>
      private EnumFieldConverter.ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      /// <summary>
      /// Each field has its own isParsed flag because null for strings and 0 for Value are valid
      /// parsed results, so the cached value alone cannot show whether parsing has happened.
      /// </summary>
      private string _Name;
      private bool _Name_isParsed;
      private string _Help;
      private bool _Help_isParsed;
      private int _Value;
      private bool _Value_isParsed;
      private string _Image;
      private bool _Image_isParsed;
      private string _ExtraInformation;
      private bool _ExtraInformation_isParsed;

      /// <summary>
      /// Constructor of enum item gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item
      /// </summary>
      public Gdc_01900_28_SEO_PF_SIM_CORR_VOLUMEFLOW_CTRL_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
          this.dataGetter = dataGetter;
          this.id = id;
          this.textResourceManager = textResourceManager;
      }

      /// <summary>
      /// Name of the enum item
      /// </summary>
    public  string Name
    {
        get
        {
            // Parses only once. Later reads return the cached value without calling dataGetter
            // again.
            if (!_Name_isParsed)
            {
                // The flag is set before the conversion runs. If Convert throws, later reads
                // return the default (null) without retrying.
                _Name_isParsed = true;
                // Reads the "Name" field for this item's id and converts it to string.
                _Name = EnumFieldConverter< string > .Convert(dataGetter, id, "Name");
            }
            return _Name;
        }
    } 
      /// <summary>
      /// Help of the enum item
      /// </summary>
    public  string Help
    {
        get
        {
            if (!_Help_isParsed)
            {
                _Help_isParsed = true;
                _Help = EnumFieldConverter< string > .Convert(dataGetter, id, "Help");
            }
            return _Help;
        }
    } 
      /// <summary>
      /// Value of the enum item
      /// </summary>
    public  int Value
    {
        get
        {
            if (!_Value_isParsed)
            {
                _Value_isParsed = true;
                // This is the number the combo lookup compares against raw argument values. It is
                // parsed once and cached, with 0 as the default if conversion throws.
                _Value = EnumFieldConverter< int > .Convert(dataGetter, id, "Value");
            }
            return _Value;
        }
    } 
      /// <summary>
      /// Image of the enum item
      /// </summary>
    public  string Image
    {
        get
        {
            if (!_Image_isParsed)
            {
                _Image_isParsed = true;
                // Image is parsed like the other fields, but none of the explicit interface
                // members shown expose it.
                _Image = EnumFieldConverter< string > .Convert(dataGetter, id, "Image");
            }
            return _Image;
        }
    } 
      /// <summary>
      /// Extra information of the enum item
      /// </summary>
    public  string ExtraInformation
    {
        get
        {
            if (!_ExtraInformation_isParsed)
            {
                _ExtraInformation_isParsed = true;
                _ExtraInformation = EnumFieldConverter< string > .Convert(dataGetter, id, "ExtraInformation");
            }
            return _ExtraInformation;
        }
    } 
      /// <summary>
      /// Converts the cached int to the combo's T. When T is int, as in the contract's properties,
      /// this yields the same number.
      /// </summary>
      T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
      {
        get { return EnumFieldConverter<T>.ConvertFrom(Value); }
      }
      /// <summary>
      /// Exposes the parsed Name string to the interface as an ITextResource by way of
      /// EnumFieldConverter.
      /// </summary>
      TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom (Name); }
      }

      TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom (Help); }
      }

      /// <summary>
      /// ExtraInformation is already a string, but it still goes through ConvertFrom like the other
      /// interface members.
      /// </summary>
      string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
      {
        get { return EnumFieldConverter<string>.ConvertFrom (ExtraInformation); }
      }

  }

    /// <summary>
    /// Holds the two items for the slot-3 combo, built the same way as the slot-0 container.
    /// </summary>
    public class CompensatedVolumeFlowSimulationValid_FormatInfo<T> : EnumBase, TextResources.ILocalizable
    {
    /// <summary>
    /// SimulationValidValue0
    /// </summary>
    public CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;

    /// <summary>
    /// SimulationValidValue1
    /// </summary>
    public CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

      /// <summary>
      /// Constructor of enum CompensatedVolumeFlowSimulationValid_FormatInfo
      /// </summary>
      public CompensatedVolumeFlowSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
          : base(name, environment, textResourceManager)
      {
      }
    /// <summary>
    /// SimulationValidValue0
    /// </summary>
    public CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
    {
      // Created lazily from the base ValuesGetter with its own id, then cached in the public
      // field.
      get { return _SimulationValidValue0_Text = _SimulationValidValue0_Text ?? new CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager); }
    }
    /// <summary>
    /// SimulationValidValue1
    /// </summary>
    public CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
    {
      get { return _SimulationValidValue1_Text = _SimulationValidValue1_Text ?? new CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager); }
    }

      /// <summary>
      /// List with all enum items
      /// </summary>
      public IEnumerable<CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>> All
      {
          get
          {
            // Enumeration order fixes the search order of the FirstOrDefault lookup in the
            // contract's conversion.
            yield return SimulationValidValue0_Text;
            yield return SimulationValidValue1_Text;
          }
      }
  }

  /// <summary>
  /// Adapter with the same shape as the slot-0 combo argument, typed to this container's item
  /// class.
  /// </summary>
  public class CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, IArgument
  {
      /// <summary>
      /// Constructor of arguments
      /// </summary>
      public CompensatedVolumeFlowSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
      {
      }
      #pragma warning disable 1591 // silence missing xml comments
      #pragma warning disable 108 // silence member hides inherited member
      HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
      {
        get { return base.ValueAsCombo;}
        // Only null or this concrete item type passes the cast; other implementations throw
        // InvalidCastException.
        set { base.ValueAsCombo = (CompensatedVolumeFlowSimulationValid_FormatInfo_Item<T>)value; }
      }

      IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
      {
        // Lazily re-exposes the base items as interface-typed members.
        get { foreach(var i in base.AllValues) yield return i; }
      }

      #pragma warning restore 1591
      #pragma warning restore 108
  }

  /// <summary>
  /// An item class with the same lazy-parse layout as the slot-0 item: one flag and one cached
  /// value per field, all read through dataGetter and id.
  /// </summary>
  public class ConductivitySimulationValid_FormatInfo_Item<T> : HMI.Core.ContractGeneration.IStandardComboMember<T>
  {
      private EnumFieldConverter.ValuesGetter dataGetter;
      private string id;
      private ITextResourceManager textResourceManager;

      private string _Name;
      private bool _Name_isParsed;
      private string _Help;
      private bool _Help_isParsed;
      private int _Value;
      private bool _Value_isParsed;
      private string _Image;
      private bool _Image_isParsed;
      private string _ExtraInformation;
      private bool _ExtraInformation_isParsed;

      /// <summary>
      /// Constructor of enum item ConductivitySimulationValid_FormatInfo_Item
      /// </summary>
      public ConductivitySimulationValid_FormatInfo_Item(EnumFieldConverter.ValuesGetter dataGetter, string id, ITextResourceManager textResourceManager)
      {
          this.dataGetter = dataGetter;
          this.id = id;
          this.textResourceManager = textResourceManager;
      }

      /// <summary>
      /// Name of the enum item
      /// </summary>
    public  string Name
    {
        get
        {
            // Parses once per item. Because the flag is set before Convert runs, a failed
            // conversion leaves the default cached.
            if (!_Name_isParsed)
            {
                _Name_isParsed = true;
                _Name = EnumFieldConverter< string > .Convert(dataGetter, id, "Name");
            }
            return _Name;
        }
    } 
      /// <summary>
      /// Help of the enum item
      /// </summary>
    public  string Help
    {
        get
        {
            if (!_Help_isParsed)
            {
                _Help_isParsed = true;
                _Help = EnumFieldConverter< string > .Convert(dataGetter, id, "Help");
            }
            return _Help;
        }
    } 
      /// <summary>
      /// Value of the enum item
      /// </summary>
    public  int Value
    {
        get
        {
            if (!_Value_isParsed)
            {
                // The parsed int is cached; the explicit interface member below converts it to T
                // on every read.
                _Value_isParsed = true;
                _Value = EnumFieldConverter< int > .Convert(dataGetter, id, "Value");
            }
            return _Value;
        }
    } 
      /// <summary>
      /// Image of the enum item
      /// </summary>
    public  string Image
    {
        get
        {
            if (!_Image_isParsed)
            {
                _Image_isParsed = true;
                _Image = EnumFieldConverter< string > .Convert(dataGetter, id, "Image");
            }
            return _Image;
        }
    } 
      /// <summary>
      /// Extra information of the enum item
      /// </summary>
    public  string ExtraInformation
    {
        get
        {
            if (!_ExtraInformation_isParsed)
            {
                _ExtraInformation_isParsed = true;
                _ExtraInformation = EnumFieldConverter< string > .Convert(dataGetter, id, "ExtraInformation");
            }
            return _ExtraInformation;
        }
    } 
      /// <summary>
      /// ConvertFrom runs on each access, but only on the already cached int, so dataGetter is not
      /// read again.
      /// </summary>
      T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value
      {
        get { return EnumFieldConverter<T>.ConvertFrom(Value); }
      }
      TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom (Name); }
      }

      TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help
      {
        get { return EnumFieldConverter<TextResources.ITextResource>.ConvertFrom (Help); }
      }

      string HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation
      {
        get { return EnumFieldConverter<string>.ConvertFrom (ExtraInformation); }
      }

  }
}
