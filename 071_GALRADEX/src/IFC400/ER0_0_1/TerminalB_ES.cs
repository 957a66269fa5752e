/*
 * Exposes one block of fifty consecutive entries of a shared argument array as typed, lazily
 * created arguments, and maps them onto the current output contract. Entry i of the block lives at
 * Arguments[Offset + i]. A private Create method wraps that slot either in a plain double argument
 * or in an enumeration argument backed by a format-info item list, and the matching public
 * property caches the result in its public backing field on first read. The interface members then
 * combine these arguments: range pairs are grouped into fresh Range objects on every read, and
 * where alternative arguments exist the first one reporting IsValid is chosen. Items splits the
 * paired arguments into two groups by pair member, and ClassArguments walks all fifty in slot
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace IFC400.ER0_0_1
{
  /// <summary>
  /// Arguments, Environment and TextResourceManager come from ContractBase, and every Create method
  /// below reads them. Slot lookup also depends on Offset, which only the constructor sets.
  /// </summary>
  public class TerminalB_ES : HMI.Core.ContractGeneration.ContractBase, global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs
  {

    #region Properties

    /// <summary>
    /// Backing fields are public and start as null; each property getter fills its field on first
    /// read. Assigning a field directly skips the slot lookup, so the stored argument need not be
    /// the one built from its slot.
    /// </summary>
    public Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument<int> _Gdc_44050_83_DevVar_B_analog;
    /// <summary>
    /// Fields ending in ep_0 and ep_1 come in pairs. MeasurementRanges, CurrentInterval,
    /// ExtendedInterval and Items all treat ep_0 as the first member and ep_1 as the second member
    /// of each pair.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Gdc_42473_83_Range_B_volume_flow_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42473_83_Range_B_volume_flow_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42474_83_Range_B_mass_flow_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42474_83_Range_B_mass_flow_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42472_83_Range_B_flow_speed_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42472_83_Range_B_flow_speed_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42475_83_Range_B_coil_temperature_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42475_83_Range_B_coil_temperature_ep_1;
    /// <summary>
    /// The _1 and _2 variants are alternative arguments for a quantity. Polarity, alarm code and
    /// low-flow-cutoff variants are combined by first-valid selection, while the coil temperature
    /// and conductivity variants appear as separate tuples in MeasurementRanges.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Gdc_42475_83_Range_B_coil_temperature_1_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42475_83_Range_B_coil_temperature_1_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42476_83_Range_B_conductivity_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42476_83_Range_B_conductivity_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42476_83_Range_B_conductivity_2_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42476_83_Range_B_conductivity_2_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_43705_83_Range_B_percent_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_43705_83_Range_B_percent_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42955_83_Range_B_pressure_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42955_83_Range_B_pressure_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_1_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_1_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_2_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42477_83_Low_Flow_Cutoff_2_ep_1;
    public HMI.Core.TypedArgument<double> _Gdc_38704_83_Time_Constant_B_analog;
    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38716_83_CO_B_Polarity;
    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38716_83_CO_B_Polarity_1;
    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38716_83_CO_B_Polarity_2;
    public Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument<int> _Gdc_42486_83_Current_Span_B;
    public HMI.Core.TypedArgument<double> _Gdc_42464_83_Range_0_100_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42464_83_Range_0_100_ep_1;
    /// <summary>
    /// CurrentMax20 is the second member of both the second and the third CurrentInterval pair, so
    /// both pairs hold one shared instance.
    /// </summary>
    public HMI.Core.TypedArgument<double> _TerminalB_CurrentMin0;
    public HMI.Core.TypedArgument<double> _TerminalB_CurrentMin4;
    public HMI.Core.TypedArgument<double> _TerminalB_CurrentMax20;
    public HMI.Core.TypedArgument<double> _Gdc_42471_83_Extended_Range_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42471_83_Extended_Range_ep_1;
    /// <summary>
    /// The HART and non-HART fixed minimums share the single fixed maximum in ExtendedInterval.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Extended_Range_CO_B_Fixed_Min_HART;
    public HMI.Core.TypedArgument<double> _Extended_Range_CO_B_Fixed_Min_Non_HART;
    public HMI.Core.TypedArgument<double> _Extended_Range_CO_B_Fixed_Max;
    public Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<int> _Gdc_38734_83_Alarm_Code_B;
    public Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<int> _Gdc_38734_83_Alarm_Code_B_1;
    public HMI.Core.TypedArgument<double> _Gdc_38733_83_Custom_Error_Current_B;
    public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument<int> _Gdc_38741_83_Error_Condition_B;
    public HMI.Core.TypedArgument<double> _Gdc_23813_83_4mA_Trimming_B;
    public HMI.Core.TypedArgument<double> _Gdc_23814_83_20mA_Trimming_B;
    public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument<int> _Gdc_38717_83_Special_Function_B;
    public HMI.Core.TypedArgument<double> _Gdc_42479_83_Threshold_ep_0;
    public HMI.Core.TypedArgument<double> _Gdc_42479_83_Threshold_ep_1;
    /// <summary>
    /// Alternative threshold that LimitationThreshold returns only when the ep_0 threshold is not
    /// valid.
    /// </summary>
    public HMI.Core.TypedArgument<double> _Gdc_42479_83_Threshold_ExternalRange;
    #endregion

    #region ICurrentOutputArgs IMPLEMENTATION

    /// <summary>
    /// Returns the enumeration argument itself rather than its value, so reading this property
    /// creates the slot Offset + 0 argument if needed.
    /// </summary>
    public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> MeasurementSelection => Gdc_44050_83_DevVar_B_analog;

    /// <summary>
    /// Builds a new Range with a new list on every read, so two reads never return the same object.
    /// The tuples keep a fixed order that differs from slot order: the coil temperature _1 pair
    /// (slots 9/10) and the conductivity _2 pair (slots 13/14) come last, after pressure at 17/18.
    /// Reading this creates all eighteen referenced arguments.
    /// </summary>
    public global::CurrentOutputService.Contract.GDC.IRange MeasurementRanges => new Range
                                                                  {
                                                                    Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
                                                                             {
                                                                               Tuple.Create(Gdc_42473_83_Range_B_volume_flow_ep_0, Gdc_42473_83_Range_B_volume_flow_ep_1),
                                                                               Tuple.Create(Gdc_42474_83_Range_B_mass_flow_ep_0, Gdc_42474_83_Range_B_mass_flow_ep_1),
                                                                               Tuple.Create(Gdc_42472_83_Range_B_flow_speed_ep_0, Gdc_42472_83_Range_B_flow_speed_ep_1),
                                                                               Tuple.Create(Gdc_42475_83_Range_B_coil_temperature_ep_0, Gdc_42475_83_Range_B_coil_temperature_ep_1),
                                                                               Tuple.Create(Gdc_42476_83_Range_B_conductivity_ep_0, Gdc_42476_83_Range_B_conductivity_ep_1),
                                                                               Tuple.Create(Gdc_43705_83_Range_B_percent_ep_0, Gdc_43705_83_Range_B_percent_ep_1),
                                                                               Tuple.Create(Gdc_42955_83_Range_B_pressure_ep_0, Gdc_42955_83_Range_B_pressure_ep_1),
                                                                               Tuple.Create(Gdc_42475_83_Range_B_coil_temperature_1_ep_0, Gdc_42475_83_Range_B_coil_temperature_1_ep_1),
                                                                               Tuple.Create(Gdc_42476_83_Range_B_conductivity_2_ep_0, Gdc_42476_83_Range_B_conductivity_2_ep_1)
                                                                             }
                                                                  };

    /// <summary>
    /// Three candidate current intervals in fixed order: first the configurable pair from slots 30
    /// and 31, then CurrentMin4 to CurrentMax20, then CurrentMin0 to CurrentMax20. The last two
    /// tuples hold the same CurrentMax20 instance, so a change to it shows up in both.
    /// </summary>
    public global::CurrentOutputService.Contract.GDC.IRange CurrentInterval => new Range
                                                                {
                                                                  Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
                                                                           {
                                                                             Tuple.Create(Gdc_42464_83_Range_0_100_ep_0, Gdc_42464_83_Range_0_100_ep_1),
                                                                             Tuple.Create(TerminalB_CurrentMin4, TerminalB_CurrentMax20),
                                                                             Tuple.Create(TerminalB_CurrentMin0, TerminalB_CurrentMax20),
                                                                           }
                                                                };

    /// <summary>
    /// Same layout as CurrentInterval. The configurable extended pair from slots 35 and 36 comes
    /// first, followed by the HART and non-HART fixed minimums, each paired with the one fixed
    /// maximum from slot 39.
    /// </summary>
    public global::CurrentOutputService.Contract.GDC.IRange ExtendedInterval => new Range
                                                                 {
                                                                   Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>
                                                                            {
                                                                              Tuple.Create(Gdc_42471_83_Extended_Range_ep_0, Gdc_42471_83_Extended_Range_ep_1),
                                                                              Tuple.Create(Extended_Range_CO_B_Fixed_Min_HART, Extended_Range_CO_B_Fixed_Max),
                                                                              Tuple.Create(Extended_Range_CO_B_Fixed_Min_Non_HART, Extended_Range_CO_B_Fixed_Max),
                                                                            }
                                                                 };

    /// <summary>
    /// Returns the raw double Value of the slot 42 argument, not the argument itself. The caller
    /// gets a snapshot, and no IsValid check is applied here.
    /// </summary>
    public double ErrorCurrent => Gdc_38733_83_Custom_Error_Current_B.Value;

    /// <summary>
    /// Fixed constant that no slot can change, so it is independent of Offset and of the argument
    /// array contents.
    /// </summary>
    public double PredifinedLowErrorCurrent => 3.5;

    /// <summary>
    /// Upper fixed error current; like the low one, it is a literal and is not read from the block.
    /// </summary>
    public double PredifinedHighErrorCurrent => 21.5;

    /// <summary>
    /// Chooses between the two alarm-code arguments (slots 40 and 41) in array order, returning the
    /// first whose IsValid is true; the cast to the int TypedArgument base is what exposes IsValid.
    /// Building the array reads both getters, so both arguments get created even when the first is
    /// valid. If neither is valid, FirstOrDefault yields null.
    /// </summary>
    public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ErrorCurrentSelection => new Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<int>[] { Gdc_38734_83_Alarm_Code_B, Gdc_38734_83_Alarm_Code_B_1 }.FirstOrDefault(x => ((HMI.Core.TypedArgument<int>)x).IsValid);

    /// <summary>
    /// Returns the first valid of the ep_0 threshold (slot 47) and the external-range threshold
    /// (slot 49), or null when both are invalid. For example, slot 47 invalid and slot 49 valid
    /// gives the slot 49 argument.
    /// </summary>
    public HMI.Core.TypedArgument<double> LimitationThreshold => new[] { Gdc_42479_83_Threshold_ep_0, Gdc_42479_83_Threshold_ExternalRange }.FirstOrDefault(x => x.IsValid);

    /// <summary>
    /// The hysteresis has no fallback. It is the slot 48 argument when valid and null otherwise,
    /// whichever threshold LimitationThreshold picked.
    /// </summary>
    public HMI.Core.TypedArgument<double> LimitationHysteresis => !Gdc_42479_83_Threshold_ep_1.IsValid ? null : Gdc_42479_83_Threshold_ep_1;

    /// <summary>
    /// Searches the three low-flow-cutoff ep_0 variants in the order base, _1, _2 (slots 19, 21,
    /// 23) and returns the first valid one, or null.
    /// </summary>
    public HMI.Core.TypedArgument<double> LFCThreshold => new[] { Gdc_42477_83_Low_Flow_Cutoff_ep_0, Gdc_42477_83_Low_Flow_Cutoff_1_ep_0, Gdc_42477_83_Low_Flow_Cutoff_2_ep_0 }.FirstOrDefault(x => x.IsValid);

    /// <summary>
    /// Chosen independently of LFCThreshold, from slots 20, 22 and 24, so the two can come from
    /// different variants. Example: if slot 19 is valid, slot 20 is invalid and slot 22 is valid,
    /// the result is the base threshold with the _1 hysteresis.
    /// </summary>
    public HMI.Core.TypedArgument<double> LFCHysteresis => new[] { Gdc_42477_83_Low_Flow_Cutoff_ep_1, Gdc_42477_83_Low_Flow_Cutoff_1_ep_1, Gdc_42477_83_Low_Flow_Cutoff_2_ep_1 }.FirstOrDefault(x => x.IsValid);

    /// <summary>
    /// Explicit interface implementation, reachable only through an ICurrentOutputArgs reference.
    /// The base polarity (slot 26) is preferred, then _1 (slot 27), then _2 (slot 28); the result
    /// is null when none is valid.
    /// </summary>
    HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs.Polarity => new Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int>[] { Gdc_38716_83_CO_B_Polarity, Gdc_38716_83_CO_B_Polarity_1, Gdc_38716_83_CO_B_Polarity_2 }.FirstOrDefault(x => ((HMI.Core.TypedArgument<int>)x).IsValid);

    /// <summary>
    /// These three forward to the TerminalB_ properties, returning the same cached instances that
    /// CurrentInterval places in its tuples.
    /// </summary>
    public HMI.Core.TypedArgument<double> CurrentMin0 => TerminalB_CurrentMin0;

    public HMI.Core.TypedArgument<double> CurrentMin4 => TerminalB_CurrentMin4;

    public HMI.Core.TypedArgument<double> CurrentMax20 => TerminalB_CurrentMax20;

    #endregion

    #region IArgumentContainer IMPLEMENTATION

    /// <summary>
    /// Always empty, so this contract names no arguments that need dependency resolution.
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments => System.Linq.Enumerable.Empty<HMI.Core.IArgument>();

    #endregion

    /// <summary>
    /// Only hands the collaborators to the base and stores the start index; no argument is created
    /// here. Reading the last property indexes Arguments[Offset + 49], so the array needs at least
    /// Offset + StructureLength entries.
    /// </summary>
    public TerminalB_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      // Offset is get-only, so the slot mapping of an instance cannot change after construction.
      Offset = offset;
    }

    #region ArgumentCreation

    /// <summary>
    /// Enumeration-backed factory. The type parameter is the raw value type, and the property below
    /// always instantiates it with int.
    /// </summary>
    private Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument<T> CreateGdc_44050_83_DevVar_B_analog<T>()
    {
      // Each call builds a fresh format-info container from the key string, the environment and
      // the text resource manager. Its All list feeds both conversions and is also passed to the
      // argument as its set of items.
      Gdc_44050_32_DevVar_B_analog_FormatInfo<T> enumContainer = new Gdc_44050_32_DevVar_B_analog_FormatInfo<T>("gdc_44050_32_DevVar_B_analog", Environment, TextResourceManager);
      // The first conversion maps a raw value to the first item in All whose Value matches under
      // EnumFieldConverter equality, or to the default when nothing matches. The second conversion
      // maps an item back to a raw value through ConvertFrom. The argument wraps slot Offset + 0,
      // the first entry of the block.
      return new Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_44050_32_DevVar_B_analog_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    /// <summary>
    /// Declared with the derived item-argument type; MeasurementSelection hands the same instance
    /// out as IComboTypedArgument.
    /// </summary>
    public Gdc_44050_32_DevVar_B_analog_FormatInfo_ItemTypedArgument<int> Gdc_44050_83_DevVar_B_analog
    {
      get
      {
        // The null-coalescing assignment creates the argument on the first read; every later read
        // returns that same cached instance.
        return _Gdc_44050_83_DevVar_B_analog ?? (_Gdc_44050_83_DevVar_B_analog = CreateGdc_44050_83_DevVar_B_analog<int>());
      }
      // Does not replace the cached instance. It copies the int Value from the incoming argument
      // into the stored one, with both sides read through the TypedArgument<int> cast, so
      // references already handed out see the new value. It writes through the backing field, so a
      // read must already have created the argument.
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_44050_83_DevVar_B_analog).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Plain double factory, repeated for every non-enumeration slot: it wraps Arguments[Offset +
    /// n] with the text resource manager and nothing else. With Offset 100, this one reads index
    /// 101.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42473_83_Range_B_volume_flow_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42473_83_Range_B_volume_flow_ep_0
    {
      get
      {
        return _Gdc_42473_83_Range_B_volume_flow_ep_0 ?? (_Gdc_42473_83_Range_B_volume_flow_ep_0 = CreateGdc_42473_83_Range_B_volume_flow_ep_0<double>());
      }
      set
      {
        // Copies only Value from the incoming argument into the instance bound to slot 1, so that
        // instance stays in place.
        _Gdc_42473_83_Range_B_volume_flow_ep_0.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 2 is the second member of the volume flow pair, which is the first MeasurementRanges
    /// tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42473_83_Range_B_volume_flow_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42473_83_Range_B_volume_flow_ep_1
    {
      get
      {
        return _Gdc_42473_83_Range_B_volume_flow_ep_1 ?? (_Gdc_42473_83_Range_B_volume_flow_ep_1 = CreateGdc_42473_83_Range_B_volume_flow_ep_1<double>());
      }
      set
      {
        _Gdc_42473_83_Range_B_volume_flow_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 3 and 4 form the mass flow pair, the second MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42474_83_Range_B_mass_flow_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42474_83_Range_B_mass_flow_ep_0
    {
      get
      {
        return _Gdc_42474_83_Range_B_mass_flow_ep_0 ?? (_Gdc_42474_83_Range_B_mass_flow_ep_0 = CreateGdc_42474_83_Range_B_mass_flow_ep_0<double>());
      }
      set
      {
        _Gdc_42474_83_Range_B_mass_flow_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42474_83_Range_B_mass_flow_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42474_83_Range_B_mass_flow_ep_1
    {
      get
      {
        return _Gdc_42474_83_Range_B_mass_flow_ep_1 ?? (_Gdc_42474_83_Range_B_mass_flow_ep_1 = CreateGdc_42474_83_Range_B_mass_flow_ep_1<double>());
      }
      set
      {
        _Gdc_42474_83_Range_B_mass_flow_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 5 and 6 form the flow speed pair, the third MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42472_83_Range_B_flow_speed_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42472_83_Range_B_flow_speed_ep_0
    {
      get
      {
        return _Gdc_42472_83_Range_B_flow_speed_ep_0 ?? (_Gdc_42472_83_Range_B_flow_speed_ep_0 = CreateGdc_42472_83_Range_B_flow_speed_ep_0<double>());
      }
      set
      {
        _Gdc_42472_83_Range_B_flow_speed_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42472_83_Range_B_flow_speed_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42472_83_Range_B_flow_speed_ep_1
    {
      get
      {
        return _Gdc_42472_83_Range_B_flow_speed_ep_1 ?? (_Gdc_42472_83_Range_B_flow_speed_ep_1 = CreateGdc_42472_83_Range_B_flow_speed_ep_1<double>());
      }
      set
      {
        _Gdc_42472_83_Range_B_flow_speed_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 7 and 8 form the coil temperature pair, the fourth MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42475_83_Range_B_coil_temperature_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_ep_0
    {
      get
      {
        return _Gdc_42475_83_Range_B_coil_temperature_ep_0 ?? (_Gdc_42475_83_Range_B_coil_temperature_ep_0 = CreateGdc_42475_83_Range_B_coil_temperature_ep_0<double>());
      }
      set
      {
        _Gdc_42475_83_Range_B_coil_temperature_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42475_83_Range_B_coil_temperature_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_ep_1
    {
      get
      {
        return _Gdc_42475_83_Range_B_coil_temperature_ep_1 ?? (_Gdc_42475_83_Range_B_coil_temperature_ep_1 = CreateGdc_42475_83_Range_B_coil_temperature_ep_1<double>());
      }
      set
      {
        _Gdc_42475_83_Range_B_coil_temperature_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 9 and 10 form the coil temperature _1 pair, which MeasurementRanges lists eighth
    /// rather than beside the base coil temperature pair.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42475_83_Range_B_coil_temperature_1_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_1_ep_0
    {
      get
      {
        return _Gdc_42475_83_Range_B_coil_temperature_1_ep_0 ?? (_Gdc_42475_83_Range_B_coil_temperature_1_ep_0 = CreateGdc_42475_83_Range_B_coil_temperature_1_ep_0<double>());
      }
      set
      {
        _Gdc_42475_83_Range_B_coil_temperature_1_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42475_83_Range_B_coil_temperature_1_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42475_83_Range_B_coil_temperature_1_ep_1
    {
      get
      {
        return _Gdc_42475_83_Range_B_coil_temperature_1_ep_1 ?? (_Gdc_42475_83_Range_B_coil_temperature_1_ep_1 = CreateGdc_42475_83_Range_B_coil_temperature_1_ep_1<double>());
      }
      set
      {
        _Gdc_42475_83_Range_B_coil_temperature_1_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 11 and 12 form the conductivity pair, the fifth MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42476_83_Range_B_conductivity_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_ep_0
    {
      get
      {
        return _Gdc_42476_83_Range_B_conductivity_ep_0 ?? (_Gdc_42476_83_Range_B_conductivity_ep_0 = CreateGdc_42476_83_Range_B_conductivity_ep_0<double>());
      }
      set
      {
        _Gdc_42476_83_Range_B_conductivity_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42476_83_Range_B_conductivity_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_ep_1
    {
      get
      {
        return _Gdc_42476_83_Range_B_conductivity_ep_1 ?? (_Gdc_42476_83_Range_B_conductivity_ep_1 = CreateGdc_42476_83_Range_B_conductivity_ep_1<double>());
      }
      set
      {
        _Gdc_42476_83_Range_B_conductivity_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 13 and 14 form the conductivity _2 pair, the ninth and last MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42476_83_Range_B_conductivity_2_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_2_ep_0
    {
      get
      {
        return _Gdc_42476_83_Range_B_conductivity_2_ep_0 ?? (_Gdc_42476_83_Range_B_conductivity_2_ep_0 = CreateGdc_42476_83_Range_B_conductivity_2_ep_0<double>());
      }
      set
      {
        _Gdc_42476_83_Range_B_conductivity_2_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42476_83_Range_B_conductivity_2_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42476_83_Range_B_conductivity_2_ep_1
    {
      get
      {
        return _Gdc_42476_83_Range_B_conductivity_2_ep_1 ?? (_Gdc_42476_83_Range_B_conductivity_2_ep_1 = CreateGdc_42476_83_Range_B_conductivity_2_ep_1<double>());
      }
      set
      {
        _Gdc_42476_83_Range_B_conductivity_2_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 15 and 16 form the percent pair, the sixth MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_43705_83_Range_B_percent_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_43705_83_Range_B_percent_ep_0
    {
      get
      {
        return _Gdc_43705_83_Range_B_percent_ep_0 ?? (_Gdc_43705_83_Range_B_percent_ep_0 = CreateGdc_43705_83_Range_B_percent_ep_0<double>());
      }
      set
      {
        _Gdc_43705_83_Range_B_percent_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_43705_83_Range_B_percent_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_43705_83_Range_B_percent_ep_1
    {
      get
      {
        return _Gdc_43705_83_Range_B_percent_ep_1 ?? (_Gdc_43705_83_Range_B_percent_ep_1 = CreateGdc_43705_83_Range_B_percent_ep_1<double>());
      }
      set
      {
        _Gdc_43705_83_Range_B_percent_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 17 and 18 form the pressure pair, the seventh MeasurementRanges tuple.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42955_83_Range_B_pressure_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42955_83_Range_B_pressure_ep_0
    {
      get
      {
        return _Gdc_42955_83_Range_B_pressure_ep_0 ?? (_Gdc_42955_83_Range_B_pressure_ep_0 = CreateGdc_42955_83_Range_B_pressure_ep_0<double>());
      }
      set
      {
        _Gdc_42955_83_Range_B_pressure_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42955_83_Range_B_pressure_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42955_83_Range_B_pressure_ep_1
    {
      get
      {
        return _Gdc_42955_83_Range_B_pressure_ep_1 ?? (_Gdc_42955_83_Range_B_pressure_ep_1 = CreateGdc_42955_83_Range_B_pressure_ep_1<double>());
      }
      set
      {
        _Gdc_42955_83_Range_B_pressure_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 19 to 24 hold three low-flow-cutoff variants, each an ep_0/ep_1 pair at consecutive
    /// indices. LFCThreshold reads slots 19, 21 and 23, and LFCHysteresis reads 20, 22 and 24.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_ep_0
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_ep_0 ?? (_Gdc_42477_83_Low_Flow_Cutoff_ep_0 = CreateGdc_42477_83_Low_Flow_Cutoff_ep_0<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_ep_1
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_ep_1 ?? (_Gdc_42477_83_Low_Flow_Cutoff_ep_1 = CreateGdc_42477_83_Low_Flow_Cutoff_ep_1<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// The _1 variant threshold at slot 21 is second in the LFCThreshold search order.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_1_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_1_ep_0
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_1_ep_0 ?? (_Gdc_42477_83_Low_Flow_Cutoff_1_ep_0 = CreateGdc_42477_83_Low_Flow_Cutoff_1_ep_0<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_1_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_1_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_1_ep_1
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_1_ep_1 ?? (_Gdc_42477_83_Low_Flow_Cutoff_1_ep_1 = CreateGdc_42477_83_Low_Flow_Cutoff_1_ep_1<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_1_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// The _2 variant threshold at slot 23 is searched last; it is returned only when slots 19 and
    /// 21 are both invalid.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_2_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_2_ep_0
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_2_ep_0 ?? (_Gdc_42477_83_Low_Flow_Cutoff_2_ep_0 = CreateGdc_42477_83_Low_Flow_Cutoff_2_ep_0<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_2_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42477_83_Low_Flow_Cutoff_2_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42477_83_Low_Flow_Cutoff_2_ep_1
    {
      get
      {
        return _Gdc_42477_83_Low_Flow_Cutoff_2_ep_1 ?? (_Gdc_42477_83_Low_Flow_Cutoff_2_ep_1 = CreateGdc_42477_83_Low_Flow_Cutoff_2_ep_1<double>());
      }
      set
      {
        _Gdc_42477_83_Low_Flow_Cutoff_2_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 25 sits between the low-flow-cutoff pairs and the polarity arguments.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_38704_83_Time_Constant_B_analog<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_38704_83_Time_Constant_B_analog
    {
      get
      {
        return _Gdc_38704_83_Time_Constant_B_analog ?? (_Gdc_38704_83_Time_Constant_B_analog = CreateGdc_38704_83_Time_Constant_B_analog<double>());
      }
      set
      {
        _Gdc_38704_83_Time_Constant_B_analog.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 26, 27 and 28 each build their own polarity container object from the same key string,
    /// so each argument has its own item list.
    /// </summary>
    private Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38716_83_CO_B_Polarity<T>()
    {
      Gdc_38716_32_CO_B_Polarity_FormatInfo<T> enumContainer = new Gdc_38716_32_CO_B_Polarity_FormatInfo<T>("gdc_38716_32_CO_B_Polarity", Environment, TextResourceManager);
      return new Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 26], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38716_83_CO_B_Polarity
    {
      get
      {
        return _Gdc_38716_83_CO_B_Polarity ?? (_Gdc_38716_83_CO_B_Polarity = CreateGdc_38716_83_CO_B_Polarity<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38716_83_CO_B_Polarity).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Polarity _1 at slot 27 is also the polarity member of the first Items group.
    /// </summary>
    private Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38716_83_CO_B_Polarity_1<T>()
    {
      Gdc_38716_32_CO_B_Polarity_FormatInfo<T> enumContainer = new Gdc_38716_32_CO_B_Polarity_FormatInfo<T>("gdc_38716_32_CO_B_Polarity", Environment, TextResourceManager);
      return new Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 27], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38716_83_CO_B_Polarity_1
    {
      get
      {
        return _Gdc_38716_83_CO_B_Polarity_1 ?? (_Gdc_38716_83_CO_B_Polarity_1 = CreateGdc_38716_83_CO_B_Polarity_1<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38716_83_CO_B_Polarity_1).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Polarity _2 at slot 28 is the polarity member of the second Items group.
    /// </summary>
    private Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38716_83_CO_B_Polarity_2<T>()
    {
      Gdc_38716_32_CO_B_Polarity_FormatInfo<T> enumContainer = new Gdc_38716_32_CO_B_Polarity_FormatInfo<T>("gdc_38716_32_CO_B_Polarity", Environment, TextResourceManager);
      return new Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 28], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38716_32_CO_B_Polarity_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38716_32_CO_B_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38716_83_CO_B_Polarity_2
    {
      get
      {
        return _Gdc_38716_83_CO_B_Polarity_2 ?? (_Gdc_38716_83_CO_B_Polarity_2 = CreateGdc_38716_83_CO_B_Polarity_2<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38716_83_CO_B_Polarity_2).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Slot 29 is an enumeration argument with its own format-info key.
    /// </summary>
    private Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument<T> CreateGdc_42486_83_Current_Span_B<T>()
    {
      Gdc_42486_32_Current_Span_B_FormatInfo<T> enumContainer = new Gdc_42486_32_Current_Span_B_FormatInfo<T>("gdc_42486_32_Current_Span_B", Environment, TextResourceManager);
      return new Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 29], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_42486_32_Current_Span_B_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_42486_32_Current_Span_B_FormatInfo_ItemTypedArgument<int> Gdc_42486_83_Current_Span_B
    {
      get
      {
        return _Gdc_42486_83_Current_Span_B ?? (_Gdc_42486_83_Current_Span_B = CreateGdc_42486_83_Current_Span_B<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_42486_83_Current_Span_B).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Slots 30 and 31 form the configurable pair that CurrentInterval lists first; they are also
    /// the fourteenth member of each Items group.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42464_83_Range_0_100_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42464_83_Range_0_100_ep_0
    {
      get
      {
        return _Gdc_42464_83_Range_0_100_ep_0 ?? (_Gdc_42464_83_Range_0_100_ep_0 = CreateGdc_42464_83_Range_0_100_ep_0<double>());
      }
      set
      {
        _Gdc_42464_83_Range_0_100_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42464_83_Range_0_100_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42464_83_Range_0_100_ep_1
    {
      get
      {
        return _Gdc_42464_83_Range_0_100_ep_1 ?? (_Gdc_42464_83_Range_0_100_ep_1 = CreateGdc_42464_83_Range_0_100_ep_1<double>());
      }
      set
      {
        _Gdc_42464_83_Range_0_100_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 32, 33 and 34 are the fixed current endpoints; slot 32 is the first member of the
    /// third CurrentInterval pair.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateTerminalB_CurrentMin0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> TerminalB_CurrentMin0
    {
      get
      {
        return _TerminalB_CurrentMin0 ?? (_TerminalB_CurrentMin0 = CreateTerminalB_CurrentMin0<double>());
      }
      set
      {
        _TerminalB_CurrentMin0.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 33 is the first member of the second CurrentInterval pair.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateTerminalB_CurrentMin4<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 33], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> TerminalB_CurrentMin4
    {
      get
      {
        return _TerminalB_CurrentMin4 ?? (_TerminalB_CurrentMin4 = CreateTerminalB_CurrentMin4<double>());
      }
      set
      {
        _TerminalB_CurrentMin4.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 34 is the shared second member of the second and third CurrentInterval pairs.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateTerminalB_CurrentMax20<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 34], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> TerminalB_CurrentMax20
    {
      get
      {
        return _TerminalB_CurrentMax20 ?? (_TerminalB_CurrentMax20 = CreateTerminalB_CurrentMax20<double>());
      }
      set
      {
        _TerminalB_CurrentMax20.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 35 and 36 form the configurable extended pair, first in ExtendedInterval and fifteenth
    /// in each Items group.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42471_83_Extended_Range_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42471_83_Extended_Range_ep_0
    {
      get
      {
        return _Gdc_42471_83_Extended_Range_ep_0 ?? (_Gdc_42471_83_Extended_Range_ep_0 = CreateGdc_42471_83_Extended_Range_ep_0<double>());
      }
      set
      {
        _Gdc_42471_83_Extended_Range_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42471_83_Extended_Range_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42471_83_Extended_Range_ep_1
    {
      get
      {
        return _Gdc_42471_83_Extended_Range_ep_1 ?? (_Gdc_42471_83_Extended_Range_ep_1 = CreateGdc_42471_83_Extended_Range_ep_1<double>());
      }
      set
      {
        _Gdc_42471_83_Extended_Range_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 37 to 39 hold the fixed extended endpoints: 37 and 38 are alternative minimums, and 39
    /// is the single maximum both are paired with.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_B_Fixed_Min_HART<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 37], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Extended_Range_CO_B_Fixed_Min_HART
    {
      get
      {
        return _Extended_Range_CO_B_Fixed_Min_HART ?? (_Extended_Range_CO_B_Fixed_Min_HART = CreateExtended_Range_CO_B_Fixed_Min_HART<double>());
      }
      set
      {
        _Extended_Range_CO_B_Fixed_Min_HART.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_B_Fixed_Min_Non_HART<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Extended_Range_CO_B_Fixed_Min_Non_HART
    {
      get
      {
        return _Extended_Range_CO_B_Fixed_Min_Non_HART ?? (_Extended_Range_CO_B_Fixed_Min_Non_HART = CreateExtended_Range_CO_B_Fixed_Min_Non_HART<double>());
      }
      set
      {
        _Extended_Range_CO_B_Fixed_Min_Non_HART.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_B_Fixed_Max<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 39], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Extended_Range_CO_B_Fixed_Max
    {
      get
      {
        return _Extended_Range_CO_B_Fixed_Max ?? (_Extended_Range_CO_B_Fixed_Max = CreateExtended_Range_CO_B_Fixed_Max<double>());
      }
      set
      {
        _Extended_Range_CO_B_Fixed_Max.Value = value.Value;
      }
    }

    /// <summary>
    /// Slots 40 and 41 are two alarm-code arguments built from the same key; ErrorCurrentSelection
    /// prefers slot 40.
    /// </summary>
    private Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<T> CreateGdc_38734_83_Alarm_Code_B<T>()
    {
      Gdc_38734_32_Alarm_Code_B_FormatInfo<T> enumContainer = new Gdc_38734_32_Alarm_Code_B_FormatInfo<T>("gdc_38734_32_Alarm_Code_B", Environment, TextResourceManager);
      return new Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 40], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<int> Gdc_38734_83_Alarm_Code_B
    {
      get
      {
        // ErrorCurrentSelection reads this getter on every call, so this argument exists after its
        // first use.
        return _Gdc_38734_83_Alarm_Code_B ?? (_Gdc_38734_83_Alarm_Code_B = CreateGdc_38734_83_Alarm_Code_B<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38734_83_Alarm_Code_B).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    private Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<T> CreateGdc_38734_83_Alarm_Code_B_1<T>()
    {
      Gdc_38734_32_Alarm_Code_B_FormatInfo<T> enumContainer = new Gdc_38734_32_Alarm_Code_B_FormatInfo<T>("gdc_38734_32_Alarm_Code_B", Environment, TextResourceManager);
      return new Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 41], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38734_32_Alarm_Code_B_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38734_32_Alarm_Code_B_FormatInfo_ItemTypedArgument<int> Gdc_38734_83_Alarm_Code_B_1
    {
      get
      {
        return _Gdc_38734_83_Alarm_Code_B_1 ?? (_Gdc_38734_83_Alarm_Code_B_1 = CreateGdc_38734_83_Alarm_Code_B_1<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38734_83_Alarm_Code_B_1).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Slot 42 holds the double whose raw Value ErrorCurrent returns.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_38733_83_Custom_Error_Current_B<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 42], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_38733_83_Custom_Error_Current_B
    {
      get
      {
        // ErrorCurrent reads this getter, so the first ErrorCurrent call creates the slot 42
        // argument.
        return _Gdc_38733_83_Custom_Error_Current_B ?? (_Gdc_38733_83_Custom_Error_Current_B = CreateGdc_38733_83_Custom_Error_Current_B<double>());
      }
      set
      {
        _Gdc_38733_83_Custom_Error_Current_B.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 43 is an enumeration argument whose container key string differs from the property
    /// name; match it by the key when tracing its items.
    /// </summary>
    private Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument<T> CreateGdc_38741_83_Error_Condition_B<T>()
    {
      Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo<T> enumContainer = new Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo<T>("gdc_38741_32_Stromausgang_B_Fehlererkennung", Environment, TextResourceManager);
      return new Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 43], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38741_32_Stromausgang_B_Fehlererkennung_FormatInfo_ItemTypedArgument<int> Gdc_38741_83_Error_Condition_B
    {
      get
      {
        return _Gdc_38741_83_Error_Condition_B ?? (_Gdc_38741_83_Error_Condition_B = CreateGdc_38741_83_Error_Condition_B<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38741_83_Error_Condition_B).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Slots 44 and 45 hold the two trimming values as plain doubles.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_23813_83_4mA_Trimming_B<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 44], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_23813_83_4mA_Trimming_B
    {
      get
      {
        return _Gdc_23813_83_4mA_Trimming_B ?? (_Gdc_23813_83_4mA_Trimming_B = CreateGdc_23813_83_4mA_Trimming_B<double>());
      }
      set
      {
        _Gdc_23813_83_4mA_Trimming_B.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_23814_83_20mA_Trimming_B<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 45], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_23814_83_20mA_Trimming_B
    {
      get
      {
        return _Gdc_23814_83_20mA_Trimming_B ?? (_Gdc_23814_83_20mA_Trimming_B = CreateGdc_23814_83_20mA_Trimming_B<double>());
      }
      set
      {
        _Gdc_23814_83_20mA_Trimming_B.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 46 is an enumeration argument with its own container key.
    /// </summary>
    private Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument<T> CreateGdc_38717_83_Special_Function_B<T>()
    {
      Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo<T> enumContainer = new Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo<T>("gdc_38717_32_Stromausgang_B_Ctrl_BU", Environment, TextResourceManager);
      return new Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 46], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
    }

    public Gdc_38717_32_Stromausgang_B_Ctrl_BU_FormatInfo_ItemTypedArgument<int> Gdc_38717_83_Special_Function_B
    {
      get
      {
        return _Gdc_38717_83_Special_Function_B ?? (_Gdc_38717_83_Special_Function_B = CreateGdc_38717_83_Special_Function_B<int>());
      }
      set
      {
        ((HMI.Core.TypedArgument<int>)_Gdc_38717_83_Special_Function_B).Value = ((HMI.Core.TypedArgument<int>)value).Value;
      }
    }

    /// <summary>
    /// Slots 47 and 48 form the threshold pair. Slot 47 is LimitationThreshold's first choice, and
    /// slot 48 is the only source of LimitationHysteresis.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42479_83_Threshold_ep_0<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 47], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42479_83_Threshold_ep_0
    {
      get
      {
        // LimitationThreshold always reads this getter, even when it ends up returning the
        // external-range argument.
        return _Gdc_42479_83_Threshold_ep_0 ?? (_Gdc_42479_83_Threshold_ep_0 = CreateGdc_42479_83_Threshold_ep_0<double>());
      }
      set
      {
        _Gdc_42479_83_Threshold_ep_0.Value = value.Value;
      }
    }

    private HMI.Core.TypedArgument<T> CreateGdc_42479_83_Threshold_ep_1<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 48], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42479_83_Threshold_ep_1
    {
      get
      {
        // LimitationHysteresis checks IsValid on this instance, so reading the hysteresis creates
        // it if needed.
        return _Gdc_42479_83_Threshold_ep_1 ?? (_Gdc_42479_83_Threshold_ep_1 = CreateGdc_42479_83_Threshold_ep_1<double>());
      }
      set
      {
        _Gdc_42479_83_Threshold_ep_1.Value = value.Value;
      }
    }

    /// <summary>
    /// Slot 49 is the last entry of the block; LimitationThreshold falls back to it when slot 47 is
    /// invalid.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreateGdc_42479_83_Threshold_ExternalRange<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 49], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Gdc_42479_83_Threshold_ExternalRange
    {
      get
      {
        return _Gdc_42479_83_Threshold_ExternalRange ?? (_Gdc_42479_83_Threshold_ExternalRange = CreateGdc_42479_83_Threshold_ExternalRange<double>());
      }
      set
      {
        _Gdc_42479_83_Threshold_ExternalRange.Value = value.Value;
      }
    }


    /// <summary>
    /// Cache for Items. Because the field is public, an assignment here replaces the groups Items
    /// returns, and setting it to null makes the next read rebuild them.
    /// </summary>
    public TerminalB_ESs[] _Items;

    /// <summary>
    /// Returns two groups of sixteen arguments in the same member order. The first group gathers
    /// the ep_0 member of each pair plus polarity _1, and the second gathers the ep_1 members plus
    /// polarity _2.
    /// </summary>
    public TerminalB_ESs[] Items
    {
      get
      {
        // Built only once; later reads return the same array holding the same two group objects.
        if (_Items == null)
        {
          // Building the groups reads every listed property, which creates all thirty-two
          // referenced arguments that are not already cached. The order here differs from
          // MeasurementRanges: the coil temperature _1 and conductivity _2 members sit right after
          // their base pairs.
          _Items = new[]
                          {
                            new TerminalB_ESs(Gdc_42473_83_Range_B_volume_flow_ep_0, Gdc_42474_83_Range_B_mass_flow_ep_0, Gdc_42472_83_Range_B_flow_speed_ep_0, Gdc_42475_83_Range_B_coil_temperature_ep_0, Gdc_42475_83_Range_B_coil_temperature_1_ep_0, Gdc_42476_83_Range_B_conductivity_ep_0, Gdc_42476_83_Range_B_conductivity_2_ep_0, Gdc_43705_83_Range_B_percent_ep_0, Gdc_42955_83_Range_B_pressure_ep_0, Gdc_42477_83_Low_Flow_Cutoff_ep_0, Gdc_42477_83_Low_Flow_Cutoff_1_ep_0, Gdc_42477_83_Low_Flow_Cutoff_2_ep_0, Gdc_38716_83_CO_B_Polarity_1, Gdc_42464_83_Range_0_100_ep_0, Gdc_42471_83_Extended_Range_ep_0, Gdc_42479_83_Threshold_ep_0),
                            new TerminalB_ESs(Gdc_42473_83_Range_B_volume_flow_ep_1, Gdc_42474_83_Range_B_mass_flow_ep_1, Gdc_42472_83_Range_B_flow_speed_ep_1, Gdc_42475_83_Range_B_coil_temperature_ep_1, Gdc_42475_83_Range_B_coil_temperature_1_ep_1, Gdc_42476_83_Range_B_conductivity_ep_1, Gdc_42476_83_Range_B_conductivity_2_ep_1, Gdc_43705_83_Range_B_percent_ep_1, Gdc_42955_83_Range_B_pressure_ep_1, Gdc_42477_83_Low_Flow_Cutoff_ep_1, Gdc_42477_83_Low_Flow_Cutoff_1_ep_1, Gdc_42477_83_Low_Flow_Cutoff_2_ep_1, Gdc_38716_83_CO_B_Polarity_2, Gdc_42464_83_Range_0_100_ep_1, Gdc_42471_83_Extended_Range_ep_1, Gdc_42479_83_Threshold_ep_1),
                          };
        }
        return _Items;
      }
    }

    /// <summary>
    /// Number of consecutive slots this contract occupies, equal to the highest index used (Offset
    /// + 49) plus one. Keep it in step with the Create methods and ClassArguments whenever a slot
    /// is added or removed.
    /// </summary>
    public int StructureLength => 50;

    #endregion
    #region IContractBase IMPLEMENTATION

    /// <summary>
    /// Start index of this block within the shared Arguments array, set once by the constructor.
    /// </summary>
    public int Offset { get; }

    /// <summary>
    /// Iterator that yields every argument in slot order 0 to 49. Because it is lazy, each argument
    /// is created only when enumeration reaches it, and stopping early leaves later arguments
    /// uncreated.
    /// </summary>
    public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
    {
      get
      {
        yield return this.Gdc_44050_83_DevVar_B_analog;
        yield return this.Gdc_42473_83_Range_B_volume_flow_ep_0;
        yield return this.Gdc_42473_83_Range_B_volume_flow_ep_1;
        yield return this.Gdc_42474_83_Range_B_mass_flow_ep_0;
        yield return this.Gdc_42474_83_Range_B_mass_flow_ep_1;
        yield return this.Gdc_42472_83_Range_B_flow_speed_ep_0;
        yield return this.Gdc_42472_83_Range_B_flow_speed_ep_1;
        yield return this.Gdc_42475_83_Range_B_coil_temperature_ep_0;
        yield return this.Gdc_42475_83_Range_B_coil_temperature_ep_1;
        yield return this.Gdc_42475_83_Range_B_coil_temperature_1_ep_0;
        yield return this.Gdc_42475_83_Range_B_coil_temperature_1_ep_1;
        yield return this.Gdc_42476_83_Range_B_conductivity_ep_0;
        yield return this.Gdc_42476_83_Range_B_conductivity_ep_1;
        yield return this.Gdc_42476_83_Range_B_conductivity_2_ep_0;
        yield return this.Gdc_42476_83_Range_B_conductivity_2_ep_1;
        yield return this.Gdc_43705_83_Range_B_percent_ep_0;
        yield return this.Gdc_43705_83_Range_B_percent_ep_1;
        yield return this.Gdc_42955_83_Range_B_pressure_ep_0;
        yield return this.Gdc_42955_83_Range_B_pressure_ep_1;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_ep_0;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_ep_1;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_1_ep_0;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_1_ep_1;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_2_ep_0;
        yield return this.Gdc_42477_83_Low_Flow_Cutoff_2_ep_1;
        yield return this.Gdc_38704_83_Time_Constant_B_analog;
        // Slots 26 to 28 in ascending order, which is also the order in which the interface
        // Polarity property searches them.
        yield return this.Gdc_38716_83_CO_B_Polarity;
        yield return this.Gdc_38716_83_CO_B_Polarity_1;
        yield return this.Gdc_38716_83_CO_B_Polarity_2;
        yield return this.Gdc_42486_83_Current_Span_B;
        yield return this.Gdc_42464_83_Range_0_100_ep_0;
        yield return this.Gdc_42464_83_Range_0_100_ep_1;
        yield return this.TerminalB_CurrentMin0;
        yield return this.TerminalB_CurrentMin4;
        yield return this.TerminalB_CurrentMax20;
        yield return this.Gdc_42471_83_Extended_Range_ep_0;
        yield return this.Gdc_42471_83_Extended_Range_ep_1;
        yield return this.Extended_Range_CO_B_Fixed_Min_HART;
        yield return this.Extended_Range_CO_B_Fixed_Min_Non_HART;
        yield return this.Extended_Range_CO_B_Fixed_Max;
        yield return this.Gdc_38734_83_Alarm_Code_B;
        yield return this.Gdc_38734_83_Alarm_Code_B_1;
        yield return this.Gdc_38733_83_Custom_Error_Current_B;
        yield return this.Gdc_38741_83_Error_Condition_B;
        yield return this.Gdc_23813_83_4mA_Trimming_B;
        yield return this.Gdc_23814_83_20mA_Trimming_B;
        yield return this.Gdc_38717_83_Special_Function_B;
        yield return this.Gdc_42479_83_Threshold_ep_0;
        yield return this.Gdc_42479_83_Threshold_ep_1;
        // Slot 49 comes last, so enumeration yields fifty arguments in total, matching
        // StructureLength.
        yield return this.Gdc_42479_83_Threshold_ExternalRange;
      }
    }

    /// <summary>
    /// Yields no items, so this contract adds no text resources of its own.
    /// </summary>
    public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
    {
      get
      {
        yield break;
      }
    }

    #endregion
  }
}
