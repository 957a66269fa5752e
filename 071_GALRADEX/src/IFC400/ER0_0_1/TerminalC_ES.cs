/*
 * Presents 53 consecutive entries of a shared argument array as typed properties for one
 * current-output terminal, starting at an offset the caller supplies. Each property builds its
 * wrapper from slot Offset + n the first time it is read and caches it in a public field. After
 * that, ordinary reads, the Range lists, Items and ClassArguments all work with those same
 * instances. Enum-backed slots also get a format container, whose entry list converts between raw
 * values and selectable entries. Composite properties either pick the first valid entry among
 * alternative slots or pair lower and upper endpoints into a new Range on every read. The
 * constructor only stores the offset, so no slot is read until some property is accessed.
 */
namespace IFC400.ER0_0_1 {
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    
    
    /// <summary>
    /// Builds on ContractBase, which supplies the Arguments, Environment and TextResourceManager
    /// members that every factory method below reads. Slot layout relative to Offset: 0 is the
    /// measurement selection, 1-18 are nine endpoint pairs for measurement ranges, 19-24 are three
    /// low-flow cutoff pairs and 25 is the time constant. Then come 26-28 polarity, 29-30 current
    /// span, 31-34 two range pairs, 35-37 current limits, 38-41 two extended pairs, 42-44 fixed
    /// extended limits, 45-47 alarm codes, 48-49 custom error currents, 50 the error condition and
    /// 51-52 trimming.
    /// </summary>
    public class TerminalC_ES : HMI.Core.ContractGeneration.ContractBase, global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs {
        
        /// <summary>
        /// Backing fields stay null until the matching property getter first runs. They are public,
        /// so direct assignment replaces the cached wrapper. Later property reads and newly built
        /// Range objects then return the replacement, while an Items array built earlier keeps the
        /// old instance.
        /// </summary>
        public Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<int> _Gdc_44079_83_DevVar_C_analog_SIL_1_Clone;
        
        /// <summary>
        /// Range fields come in _ep_0/_ep_1 pairs at adjacent slots. MeasurementRanges pairs them
        /// as (ep_0, ep_1), Items puts the ep_0 half into its first entry and the ep_1 half into
        /// its second.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_42416_83_Range_C_FSpeed_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42416_83_Range_C_FSpeed_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42417_83_Range_C_VFlow_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42417_83_Range_C_VFlow_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42418_83_Range_C_MFlow_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42418_83_Range_C_MFlow_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42419_83_Range_C_temp_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42419_83_Range_C_temp_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42419_83_Range_C_temp_1_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42419_83_Range_C_temp_1_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42420_83_range_C_conductivity_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42420_83_range_C_conductivity_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42420_83_range_C_conductivity_1_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42420_83_range_C_conductivity_1_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_44091_83_range_C_pressure_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_44091_83_range_C_pressure_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_44090_83_range_C_percent_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_44090_83_range_C_percent_ep_1;
        
        /// <summary>
        /// Three alternative low-flow cutoff pairs at slots 19-24. LFCThreshold takes the first
        /// valid ep_0 and LFCHysteresis the first valid ep_1, and each choice is made on its own.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1;
        
        /// <summary>
        /// Slot 25. It reaches callers only through its own property and ClassArguments; neither
        /// Items nor any Range includes it.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_38079_83_SCO_C_Time_Constant_1;
        
        /// <summary>
        /// Three polarity alternatives at slots 26-28. Polarity returns the first valid one, while
        /// Items holds only the _1 and _2 variants.
        /// </summary>
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38091_83_Polarity;
        
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38091_83_Polarity_1;
        
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> _Gdc_38091_83_Polarity_2;
        
        /// <summary>
        /// HART and non-HART span selections at slots 29 and 30. Among the aggregate members, only
        /// ClassArguments lists them.
        /// </summary>
        public Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument<int> _Gdc_42490_83_Current_Span_C_HART;
        
        public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument<int> _Gdc_42489_83_Current_Span_C_non_HART;
        
        public HMI.Core.TypedArgument<double> _Gdc_42450_83_Range_0_100_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42450_83_Range_0_100_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42465_83_Range_0_100_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42465_83_Range_0_100_ep_1;
        
        /// <summary>
        /// Slots 35-37. CurrentInterval pairs both Min0 and Min4 with the same Max20 object as the
        /// upper bound.
        /// </summary>
        public HMI.Core.TypedArgument<double> _TerminalC_CurrentMin0;
        
        public HMI.Core.TypedArgument<double> _TerminalC_CurrentMin4;
        
        public HMI.Core.TypedArgument<double> _TerminalC_CurrentMax20;
        
        public HMI.Core.TypedArgument<double> _Gdc_42451_83_Extended_Range_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42451_83_Extended_Range_ep_1;
        
        public HMI.Core.TypedArgument<double> _Gdc_42468_83_Extended_Range_ep_0;
        
        public HMI.Core.TypedArgument<double> _Gdc_42468_83_Extended_Range_ep_1;
        
        /// <summary>
        /// Slots 42-44. ExtendedInterval pairs both fixed minimums with the single Fixed_Max
        /// object.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Extended_Range_CO_C_Fixed_Min_HART;
        
        public HMI.Core.TypedArgument<double> _Extended_Range_CO_C_Fixed_Min_Non_HART;
        
        public HMI.Core.TypedArgument<double> _Extended_Range_CO_C_Fixed_Max;
        
        /// <summary>
        /// Alarm code alternatives at slots 45-47, from which ErrorCurrentSelection picks by
        /// validity.
        /// </summary>
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> _Gdc_38138_83_Alarm_Code_C_Clone;
        
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> _Gdc_38138_83_Alarm_Code_C_1_Clone;
        
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> _Gdc_38138_83_Alarm_Code_C_2_Clone;
        
        /// <summary>
        /// Custom error current alternatives at slots 48 and 49, which ErrorCurrent combines with a
        /// fallback to the first.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_38133_83_Custom_Error_Current_Clone;
        
        public HMI.Core.TypedArgument<double> _Gdc_38133_83_Custom_Error_Current_1_Clone;
        
        /// <summary>
        /// Slot 50, an enum-backed entry that no composite property reads.
        /// </summary>
        public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument<int> _Gdc_38141_83_Error_Condition_C;
        
        /// <summary>
        /// Trimming values at slots 51 and 52, the last two slots of the 53-slot block.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_24069_83_4mA_Trimming_C;
        
        public HMI.Core.TypedArgument<double> _Gdc_24070_83_20mA_Trimming_C;
        
        /// <summary>
        /// Cache for Items. It is null until the first read, and every later read returns the same
        /// two-element array.
        /// </summary>
        public TerminalC_ESs[] _Items;
        
        /// <summary>
        /// Returns the cached slot-0 wrapper itself, not a copy, and creates it on first use.
        /// </summary>
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> MeasurementSelection {
            get {
                return this.Gdc_44079_83_DevVar_C_analog_SIL_1_Clone;
            }
        }
        
        /// <summary>
        /// Builds a new Range with nine (lower, upper) tuples in slot order, from FSpeed at slots
        /// 1-2 to percent at slots 17-18. The list is rebuilt on every read, but the tuples hold
        /// the cached wrappers. The setters change Value on those same objects, so a Range returned
        /// earlier still shows values set later.
        /// </summary>
        public global::CurrentOutputService.Contract.GDC.IRange MeasurementRanges {
            get {
                return new Range() {
                        Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>() {
                                Tuple.Create(this.Gdc_42416_83_Range_C_FSpeed_ep_0, this.Gdc_42416_83_Range_C_FSpeed_ep_1),
                                Tuple.Create(this.Gdc_42417_83_Range_C_VFlow_ep_0, this.Gdc_42417_83_Range_C_VFlow_ep_1),
                                Tuple.Create(this.Gdc_42418_83_Range_C_MFlow_ep_0, this.Gdc_42418_83_Range_C_MFlow_ep_1),
                                Tuple.Create(this.Gdc_42419_83_Range_C_temp_ep_0, this.Gdc_42419_83_Range_C_temp_ep_1),
                                Tuple.Create(this.Gdc_42419_83_Range_C_temp_1_ep_0, this.Gdc_42419_83_Range_C_temp_1_ep_1),
                                Tuple.Create(this.Gdc_42420_83_range_C_conductivity_ep_0, this.Gdc_42420_83_range_C_conductivity_ep_1),
                                Tuple.Create(this.Gdc_42420_83_range_C_conductivity_1_ep_0, this.Gdc_42420_83_range_C_conductivity_1_ep_1),
                                Tuple.Create(this.Gdc_44091_83_range_C_pressure_ep_0, this.Gdc_44091_83_range_C_pressure_ep_1),
                                Tuple.Create(this.Gdc_44090_83_range_C_percent_ep_0, this.Gdc_44090_83_range_C_percent_ep_1)}
                    };
            }
        }
        
        /// <summary>
        /// Holds four tuples: the pairs at slots 31-32 and 33-34, then (CurrentMin4, CurrentMax20)
        /// and (CurrentMin0, CurrentMax20). The last two entries share one upper-bound object, so
        /// changing CurrentMax20 moves the upper end of both.
        /// </summary>
        public global::CurrentOutputService.Contract.GDC.IRange CurrentInterval {
            get {
                return new Range() {
                        Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>() {
                                Tuple.Create(this.Gdc_42450_83_Range_0_100_ep_0, this.Gdc_42450_83_Range_0_100_ep_1),
                                Tuple.Create(this.Gdc_42465_83_Range_0_100_ep_0, this.Gdc_42465_83_Range_0_100_ep_1),
                                Tuple.Create(this.TerminalC_CurrentMin4, this.TerminalC_CurrentMax20),
                                Tuple.Create(this.TerminalC_CurrentMin0, this.TerminalC_CurrentMax20)}
                    };
            }
        }
        
        /// <summary>
        /// Same layout as CurrentInterval: the pairs at slots 38-39 and 40-41, then the HART and
        /// non-HART fixed minimums, each paired with the shared Extended_Range_CO_C_Fixed_Max.
        /// </summary>
        public global::CurrentOutputService.Contract.GDC.IRange ExtendedInterval {
            get {
                return new Range() {
                        Ranges = new List<Tuple<HMI.Core.TypedArgument<double>, HMI.Core.TypedArgument<double>>>() {
                                Tuple.Create(this.Gdc_42451_83_Extended_Range_ep_0, this.Gdc_42451_83_Extended_Range_ep_1),
                                Tuple.Create(this.Gdc_42468_83_Extended_Range_ep_0, this.Gdc_42468_83_Extended_Range_ep_1),
                                Tuple.Create(this.Extended_Range_CO_C_Fixed_Min_HART, this.Extended_Range_CO_C_Fixed_Max),
                                Tuple.Create(this.Extended_Range_CO_C_Fixed_Min_Non_HART, this.Extended_Range_CO_C_Fixed_Max)}
                    };
            }
        }
        
        /// <summary>
        /// Both getters run while the array is built, so both wrappers are created before the
        /// choice. FirstOrDefault returns the first one whose IsValid is true; if neither is valid
        /// it yields null, and the ?? falls back to slot 48. Example: slot 48 invalid and slot 49
        /// valid with 12.0 gives 12.0. Both invalid gives slot 48's Value, whatever it holds.
        /// </summary>
        public double ErrorCurrent {
            get {
                return (new HMI.Core.TypedArgument<double>[] {
                        this.Gdc_38133_83_Custom_Error_Current_Clone,
                        this.Gdc_38133_83_Custom_Error_Current_1_Clone}.FirstOrDefault(x => x.IsValid) ?? this.Gdc_38133_83_Custom_Error_Current_Clone).Value;
            }
        }
        
        /// <summary>
        /// Constant value; it reads no slot and does not change with the alarm code selection.
        /// </summary>
        public double PredifinedLowErrorCurrent {
            get {
                return 3.5;
            }
        }
        
        /// <summary>
        /// Also a constant that is independent of every argument in this block.
        /// </summary>
        public double PredifinedHighErrorCurrent {
            get {
                return 21.5;
            }
        }
        
        /// <summary>
        /// Returns the first valid wrapper among slots 45, 46 and 47. Unlike ErrorCurrent there is
        /// no fallback, so when none is valid the result is null and callers must handle that.
        /// </summary>
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ErrorCurrentSelection {
            get {
                return new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int>[] {
                        this.Gdc_38138_83_Alarm_Code_C_Clone,
                        this.Gdc_38138_83_Alarm_Code_C_1_Clone,
                        this.Gdc_38138_83_Alarm_Code_C_2_Clone}.FirstOrDefault(x => x.IsValid);
            }
        }
        
        /// <summary>
        /// Always null; no slot in this block backs a limitation threshold.
        /// </summary>
        public HMI.Core.TypedArgument<double> LimitationThreshold {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Always null, like LimitationThreshold, since no slot here holds a limitation hysteresis.
        /// </summary>
        public HMI.Core.TypedArgument<double> LimitationHysteresis {
            get {
                return null;
            }
        }
        
        /// <summary>
        /// Returns the first valid ep_0 among the cutoff pairs at slots 19, 21 and 23, or null if
        /// none is valid.
        /// </summary>
        public HMI.Core.TypedArgument<double> LFCThreshold {
            get {
                return new HMI.Core.TypedArgument<double>[] {
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0,
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0,
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0}.FirstOrDefault(x => x.IsValid);
            }
        }
        
        /// <summary>
        /// Returns the first valid ep_1 among slots 20, 22 and 24. The choice ignores LFCThreshold,
        /// so if slot 19 is valid but slot 20 is not, the threshold comes from the first pair and
        /// the hysteresis from a later one.
        /// </summary>
        public HMI.Core.TypedArgument<double> LFCHysteresis {
            get {
                return new HMI.Core.TypedArgument<double>[] {
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1,
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1,
                        this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1}.FirstOrDefault(x => x.IsValid);
            }
        }
        
        /// <summary>
        /// Returns the first valid wrapper among slots 26, 27 and 28, or null when none is valid.
        /// Items holds only the _1 and _2 variants, so slot 26 reaches callers only through this
        /// property, its own accessor or ClassArguments.
        /// </summary>
        public HMI.Core.IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> Polarity {
            get {
                return new Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int>[] {
                        this.Gdc_38091_83_Polarity,
                        this.Gdc_38091_83_Polarity_1,
                        this.Gdc_38091_83_Polarity_2}.FirstOrDefault(x => x.IsValid);
            }
        }
        
        /// <summary>
        /// Returns the same cached slot-35 instance that CurrentInterval pairs with CurrentMax20.
        /// </summary>
        public HMI.Core.TypedArgument<double> CurrentMin0 {
            get {
                return this.TerminalC_CurrentMin0;
            }
        }
        
        /// <summary>
        /// Returns the cached slot-36 instance, the lower bound of the third CurrentInterval tuple.
        /// </summary>
        public HMI.Core.TypedArgument<double> CurrentMin4 {
            get {
                return this.TerminalC_CurrentMin4;
            }
        }
        
        /// <summary>
        /// Returns the cached slot-37 instance, which serves as the upper bound in two
        /// CurrentInterval tuples.
        /// </summary>
        public HMI.Core.TypedArgument<double> CurrentMax20 {
            get {
                return this.TerminalC_CurrentMax20;
            }
        }
        
        /// <summary>
        /// Empty sequence: this block names no arguments that must be resolved before the others.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments {
            get {
                return Enumerable.Empty<HMI.Core.IArgument>();
            }
        }
        
        /// <summary>
        /// Index of this block's first slot in Arguments. Only the constructor sets it, and every
        /// factory adds its own slot number to it.
        /// </summary>
        public int Offset {
            get;
        }
        
        /// <summary>
        /// Passes the shared array to the base class and records where this block starts. The
        /// constructor indexes nothing itself, so a short array is not caught here. For example,
        /// with offset 100 the reads cover slots 100 through 152, and a missing slot fails when its
        /// property is first accessed.
        /// </summary>
        public TerminalC_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            this.Offset = offset;
        }
        
        /// <summary>
        /// Builds the slot-0 wrapper with the choices that the format container holds under the
        /// given key string.
        /// </summary>
        private Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<T> CreateGdc_44079_83_DevVar_C_analog_SIL_1_Clone<T>() {
            Gdc_44080_32_DevVar_C_analog_FormatInfo<T> enumContainer = new Gdc_44080_32_DevVar_C_analog_FormatInfo<T>("gdc_44080_32_DevVar_C_analog", this.Environment, this.TextResourceManager);
            // The first lambda ignores its argument parameter and maps a raw value to the first
            // entry that EnumFieldConverter<T>.Equality accepts, giving the default when none
            // matches. The second converts a chosen entry back to a raw value, and the full entry
            // list is passed as the set of choices.
            return new Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        /// <summary>
        /// Every property below follows this pattern. On the first read the getter creates the
        /// wrapper and stores it in the backing field, and later reads return the stored instance.
        /// The setter copies only value.Value into that stored wrapper instead of swapping the
        /// object, so references already held by Items or Range tuples stay current. It relies on
        /// the getter having run first, because the field is null until then.
        /// </summary>
        public Gdc_44080_32_DevVar_C_analog_FormatInfo_ItemTypedArgument<int> Gdc_44079_83_DevVar_C_analog_SIL_1_Clone {
            get {
                return this._Gdc_44079_83_DevVar_C_analog_SIL_1_Clone ?? (this._Gdc_44079_83_DevVar_C_analog_SIL_1_Clone = this.CreateGdc_44079_83_DevVar_C_analog_SIL_1_Clone<int>());
            }
            set {
                this._Gdc_44079_83_DevVar_C_analog_SIL_1_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Plain numeric wrapper over slot Offset + 1; the double property below instantiates it
        /// with T = double. It is the lower end of the first MeasurementRanges tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42416_83_Range_C_FSpeed_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42416_83_Range_C_FSpeed_ep_0 {
            get {
                return this._Gdc_42416_83_Range_C_FSpeed_ep_0 ?? (this._Gdc_42416_83_Range_C_FSpeed_ep_0 = this.CreateGdc_42416_83_Range_C_FSpeed_ep_0<double>());
            }
            set {
                this._Gdc_42416_83_Range_C_FSpeed_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 2. It is the upper end paired with slot 1 and sits at position 0 of the
        /// second Items entry.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42416_83_Range_C_FSpeed_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42416_83_Range_C_FSpeed_ep_1 {
            get {
                return this._Gdc_42416_83_Range_C_FSpeed_ep_1 ?? (this._Gdc_42416_83_Range_C_FSpeed_ep_1 = this.CreateGdc_42416_83_Range_C_FSpeed_ep_1<double>());
            }
            set {
                this._Gdc_42416_83_Range_C_FSpeed_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 3, the lower end of the second MeasurementRanges tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42417_83_Range_C_VFlow_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42417_83_Range_C_VFlow_ep_0 {
            get {
                return this._Gdc_42417_83_Range_C_VFlow_ep_0 ?? (this._Gdc_42417_83_Range_C_VFlow_ep_0 = this.CreateGdc_42417_83_Range_C_VFlow_ep_0<double>());
            }
            set {
                this._Gdc_42417_83_Range_C_VFlow_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 4, the upper end matching slot 3.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42417_83_Range_C_VFlow_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42417_83_Range_C_VFlow_ep_1 {
            get {
                return this._Gdc_42417_83_Range_C_VFlow_ep_1 ?? (this._Gdc_42417_83_Range_C_VFlow_ep_1 = this.CreateGdc_42417_83_Range_C_VFlow_ep_1<double>());
            }
            set {
                this._Gdc_42417_83_Range_C_VFlow_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 5, the lower end of the third MeasurementRanges tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42418_83_Range_C_MFlow_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 5], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42418_83_Range_C_MFlow_ep_0 {
            get {
                return this._Gdc_42418_83_Range_C_MFlow_ep_0 ?? (this._Gdc_42418_83_Range_C_MFlow_ep_0 = this.CreateGdc_42418_83_Range_C_MFlow_ep_0<double>());
            }
            set {
                this._Gdc_42418_83_Range_C_MFlow_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 6, the upper end matching slot 5.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42418_83_Range_C_MFlow_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 6], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42418_83_Range_C_MFlow_ep_1 {
            get {
                return this._Gdc_42418_83_Range_C_MFlow_ep_1 ?? (this._Gdc_42418_83_Range_C_MFlow_ep_1 = this.CreateGdc_42418_83_Range_C_MFlow_ep_1<double>());
            }
            set {
                this._Gdc_42418_83_Range_C_MFlow_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 7, the lower end of the fourth tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42419_83_Range_C_temp_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 7], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_ep_0 {
            get {
                return this._Gdc_42419_83_Range_C_temp_ep_0 ?? (this._Gdc_42419_83_Range_C_temp_ep_0 = this.CreateGdc_42419_83_Range_C_temp_ep_0<double>());
            }
            set {
                this._Gdc_42419_83_Range_C_temp_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 8, the upper end matching slot 7.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42419_83_Range_C_temp_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 8], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_ep_1 {
            get {
                return this._Gdc_42419_83_Range_C_temp_ep_1 ?? (this._Gdc_42419_83_Range_C_temp_ep_1 = this.CreateGdc_42419_83_Range_C_temp_ep_1<double>());
            }
            set {
                this._Gdc_42419_83_Range_C_temp_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 9. This second temp pair sits right after the first, as the fifth tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42419_83_Range_C_temp_1_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 9], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_1_ep_0 {
            get {
                return this._Gdc_42419_83_Range_C_temp_1_ep_0 ?? (this._Gdc_42419_83_Range_C_temp_1_ep_0 = this.CreateGdc_42419_83_Range_C_temp_1_ep_0<double>());
            }
            set {
                this._Gdc_42419_83_Range_C_temp_1_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 10, the upper end matching slot 9.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42419_83_Range_C_temp_1_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 10], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42419_83_Range_C_temp_1_ep_1 {
            get {
                return this._Gdc_42419_83_Range_C_temp_1_ep_1 ?? (this._Gdc_42419_83_Range_C_temp_1_ep_1 = this.CreateGdc_42419_83_Range_C_temp_1_ep_1<double>());
            }
            set {
                this._Gdc_42419_83_Range_C_temp_1_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 11, the lower end of the sixth tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42420_83_range_C_conductivity_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 11], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_ep_0 {
            get {
                return this._Gdc_42420_83_range_C_conductivity_ep_0 ?? (this._Gdc_42420_83_range_C_conductivity_ep_0 = this.CreateGdc_42420_83_range_C_conductivity_ep_0<double>());
            }
            set {
                this._Gdc_42420_83_range_C_conductivity_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 12, the upper end matching slot 11.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42420_83_range_C_conductivity_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 12], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_ep_1 {
            get {
                return this._Gdc_42420_83_range_C_conductivity_ep_1 ?? (this._Gdc_42420_83_range_C_conductivity_ep_1 = this.CreateGdc_42420_83_range_C_conductivity_ep_1<double>());
            }
            set {
                this._Gdc_42420_83_range_C_conductivity_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 13, the lower end of the seventh tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42420_83_range_C_conductivity_1_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 13], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_1_ep_0 {
            get {
                return this._Gdc_42420_83_range_C_conductivity_1_ep_0 ?? (this._Gdc_42420_83_range_C_conductivity_1_ep_0 = this.CreateGdc_42420_83_range_C_conductivity_1_ep_0<double>());
            }
            set {
                this._Gdc_42420_83_range_C_conductivity_1_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 14, the upper end matching slot 13.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42420_83_range_C_conductivity_1_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 14], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42420_83_range_C_conductivity_1_ep_1 {
            get {
                return this._Gdc_42420_83_range_C_conductivity_1_ep_1 ?? (this._Gdc_42420_83_range_C_conductivity_1_ep_1 = this.CreateGdc_42420_83_range_C_conductivity_1_ep_1<double>());
            }
            set {
                this._Gdc_42420_83_range_C_conductivity_1_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 15, the lower end of the eighth tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_44091_83_range_C_pressure_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 15], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_44091_83_range_C_pressure_ep_0 {
            get {
                return this._Gdc_44091_83_range_C_pressure_ep_0 ?? (this._Gdc_44091_83_range_C_pressure_ep_0 = this.CreateGdc_44091_83_range_C_pressure_ep_0<double>());
            }
            set {
                this._Gdc_44091_83_range_C_pressure_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 16, the upper end matching slot 15.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_44091_83_range_C_pressure_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 16], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_44091_83_range_C_pressure_ep_1 {
            get {
                return this._Gdc_44091_83_range_C_pressure_ep_1 ?? (this._Gdc_44091_83_range_C_pressure_ep_1 = this.CreateGdc_44091_83_range_C_pressure_ep_1<double>());
            }
            set {
                this._Gdc_44091_83_range_C_pressure_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 17, the lower end of the ninth and last MeasurementRanges tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_44090_83_range_C_percent_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 17], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_44090_83_range_C_percent_ep_0 {
            get {
                return this._Gdc_44090_83_range_C_percent_ep_0 ?? (this._Gdc_44090_83_range_C_percent_ep_0 = this.CreateGdc_44090_83_range_C_percent_ep_0<double>());
            }
            set {
                this._Gdc_44090_83_range_C_percent_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 18, the upper end matching slot 17 and the last range slot.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_44090_83_range_C_percent_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 18], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_44090_83_range_C_percent_ep_1 {
            get {
                return this._Gdc_44090_83_range_C_percent_ep_1 ?? (this._Gdc_44090_83_range_C_percent_ep_1 = this.CreateGdc_44090_83_range_C_percent_ep_1<double>());
            }
            set {
                this._Gdc_44090_83_range_C_percent_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 19, the first candidate for LFCThreshold.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 19], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 20, the first candidate for LFCHysteresis.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 20], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 21, the second threshold candidate, used only when slot 19 is not valid.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 21], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 22, the second hysteresis candidate, used only when slot 20 is not valid.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 22], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 23, the last threshold candidate.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 23], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 24, the last hysteresis candidate.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 24], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1 {
            get {
                return this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1 ?? (this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1 = this.CreateGdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1<double>());
            }
            set {
                this._Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 25, a plain numeric wrapper.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_38079_83_SCO_C_Time_Constant_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 25], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_38079_83_SCO_C_Time_Constant_1 {
            get {
                return this._Gdc_38079_83_SCO_C_Time_Constant_1 ?? (this._Gdc_38079_83_SCO_C_Time_Constant_1 = this.CreateGdc_38079_83_SCO_C_Time_Constant_1<double>());
            }
            set {
                this._Gdc_38079_83_SCO_C_Time_Constant_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Polarity variant at slot Offset + 26. Each polarity factory builds its own container
        /// from the same key string, so the three wrappers do not share one entry list object.
        /// </summary>
        private Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38091_83_Polarity<T>() {
            Gdc_38091_32_SCO_Polarity_FormatInfo<T> enumContainer = new Gdc_38091_32_SCO_Polarity_FormatInfo<T>("gdc_38091_32_SCO_Polarity", this.Environment, this.TextResourceManager);
            return new Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 26], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38091_83_Polarity {
            get {
                return this._Gdc_38091_83_Polarity ?? (this._Gdc_38091_83_Polarity = this.CreateGdc_38091_83_Polarity<int>());
            }
            set {
                this._Gdc_38091_83_Polarity.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 27, the polarity variant placed in the first Items entry.
        /// </summary>
        private Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38091_83_Polarity_1<T>() {
            Gdc_38091_32_SCO_Polarity_FormatInfo<T> enumContainer = new Gdc_38091_32_SCO_Polarity_FormatInfo<T>("gdc_38091_32_SCO_Polarity", this.Environment, this.TextResourceManager);
            return new Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 27], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38091_83_Polarity_1 {
            get {
                return this._Gdc_38091_83_Polarity_1 ?? (this._Gdc_38091_83_Polarity_1 = this.CreateGdc_38091_83_Polarity_1<int>());
            }
            set {
                this._Gdc_38091_83_Polarity_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 28, the polarity variant placed in the second Items entry.
        /// </summary>
        private Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T> CreateGdc_38091_83_Polarity_2<T>() {
            Gdc_38091_32_SCO_Polarity_FormatInfo<T> enumContainer = new Gdc_38091_32_SCO_Polarity_FormatInfo<T>("gdc_38091_32_SCO_Polarity", this.Environment, this.TextResourceManager);
            return new Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 28], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38091_32_SCO_Polarity_FormatInfo_ItemTypedArgument<int> Gdc_38091_83_Polarity_2 {
            get {
                return this._Gdc_38091_83_Polarity_2 ?? (this._Gdc_38091_83_Polarity_2 = this.CreateGdc_38091_83_Polarity_2<int>());
            }
            set {
                this._Gdc_38091_83_Polarity_2.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 29, enum-backed with its own key string.
        /// </summary>
        private Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument<T> CreateGdc_42490_83_Current_Span_C_HART<T>() {
            Gdc_42490_32_Current_Span_C_HART_FormatInfo<T> enumContainer = new Gdc_42490_32_Current_Span_C_HART_FormatInfo<T>("gdc_42490_32_Current_Span_C_HART", this.Environment, this.TextResourceManager);
            return new Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 29], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_42490_32_Current_Span_C_HART_FormatInfo_ItemTypedArgument<int> Gdc_42490_83_Current_Span_C_HART {
            get {
                return this._Gdc_42490_83_Current_Span_C_HART ?? (this._Gdc_42490_83_Current_Span_C_HART = this.CreateGdc_42490_83_Current_Span_C_HART<int>());
            }
            set {
                this._Gdc_42490_83_Current_Span_C_HART.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 30, the non-HART counterpart of slot 29, also enum-backed.
        /// </summary>
        private Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument<T> CreateGdc_42489_83_Current_Span_C_non_HART<T>() {
            Gdc_42489_32_Current_Span_C_non_HART_FormatInfo<T> enumContainer = new Gdc_42489_32_Current_Span_C_non_HART_FormatInfo<T>("gdc_42489_32_Current_Span_C_non_HART", this.Environment, this.TextResourceManager);
            return new Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 30], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_42489_32_Current_Span_C_non_HART_FormatInfo_ItemTypedArgument<int> Gdc_42489_83_Current_Span_C_non_HART {
            get {
                return this._Gdc_42489_83_Current_Span_C_non_HART ?? (this._Gdc_42489_83_Current_Span_C_non_HART = this.CreateGdc_42489_83_Current_Span_C_non_HART<int>());
            }
            set {
                this._Gdc_42489_83_Current_Span_C_non_HART.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 31, the lower end of the first CurrentInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42450_83_Range_0_100_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 31], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42450_83_Range_0_100_ep_0 {
            get {
                return this._Gdc_42450_83_Range_0_100_ep_0 ?? (this._Gdc_42450_83_Range_0_100_ep_0 = this.CreateGdc_42450_83_Range_0_100_ep_0<double>());
            }
            set {
                this._Gdc_42450_83_Range_0_100_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 32, the upper end matching slot 31.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42450_83_Range_0_100_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 32], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42450_83_Range_0_100_ep_1 {
            get {
                return this._Gdc_42450_83_Range_0_100_ep_1 ?? (this._Gdc_42450_83_Range_0_100_ep_1 = this.CreateGdc_42450_83_Range_0_100_ep_1<double>());
            }
            set {
                this._Gdc_42450_83_Range_0_100_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 33, the lower end of the second CurrentInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42465_83_Range_0_100_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 33], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42465_83_Range_0_100_ep_0 {
            get {
                return this._Gdc_42465_83_Range_0_100_ep_0 ?? (this._Gdc_42465_83_Range_0_100_ep_0 = this.CreateGdc_42465_83_Range_0_100_ep_0<double>());
            }
            set {
                this._Gdc_42465_83_Range_0_100_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 34, the upper end matching slot 33.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42465_83_Range_0_100_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 34], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42465_83_Range_0_100_ep_1 {
            get {
                return this._Gdc_42465_83_Range_0_100_ep_1 ?? (this._Gdc_42465_83_Range_0_100_ep_1 = this.CreateGdc_42465_83_Range_0_100_ep_1<double>());
            }
            set {
                this._Gdc_42465_83_Range_0_100_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 35, the lower bound of the fourth CurrentInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTerminalC_CurrentMin0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 35], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> TerminalC_CurrentMin0 {
            get {
                return this._TerminalC_CurrentMin0 ?? (this._TerminalC_CurrentMin0 = this.CreateTerminalC_CurrentMin0<double>());
            }
            set {
                this._TerminalC_CurrentMin0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 36, the lower bound of the third CurrentInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTerminalC_CurrentMin4<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 36], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> TerminalC_CurrentMin4 {
            get {
                return this._TerminalC_CurrentMin4 ?? (this._TerminalC_CurrentMin4 = this.CreateTerminalC_CurrentMin4<double>());
            }
            set {
                this._TerminalC_CurrentMin4.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 37, the shared upper bound of both fixed CurrentInterval tuples.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateTerminalC_CurrentMax20<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 37], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> TerminalC_CurrentMax20 {
            get {
                return this._TerminalC_CurrentMax20 ?? (this._TerminalC_CurrentMax20 = this.CreateTerminalC_CurrentMax20<double>());
            }
            set {
                this._TerminalC_CurrentMax20.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 38, the lower end of the first ExtendedInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42451_83_Extended_Range_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 38], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42451_83_Extended_Range_ep_0 {
            get {
                return this._Gdc_42451_83_Extended_Range_ep_0 ?? (this._Gdc_42451_83_Extended_Range_ep_0 = this.CreateGdc_42451_83_Extended_Range_ep_0<double>());
            }
            set {
                this._Gdc_42451_83_Extended_Range_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 39, the upper end matching slot 38.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42451_83_Extended_Range_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 39], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42451_83_Extended_Range_ep_1 {
            get {
                return this._Gdc_42451_83_Extended_Range_ep_1 ?? (this._Gdc_42451_83_Extended_Range_ep_1 = this.CreateGdc_42451_83_Extended_Range_ep_1<double>());
            }
            set {
                this._Gdc_42451_83_Extended_Range_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 40, the lower end of the second ExtendedInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42468_83_Extended_Range_ep_0<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 40], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42468_83_Extended_Range_ep_0 {
            get {
                return this._Gdc_42468_83_Extended_Range_ep_0 ?? (this._Gdc_42468_83_Extended_Range_ep_0 = this.CreateGdc_42468_83_Extended_Range_ep_0<double>());
            }
            set {
                this._Gdc_42468_83_Extended_Range_ep_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 41, the upper end matching slot 40.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_42468_83_Extended_Range_ep_1<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 41], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_42468_83_Extended_Range_ep_1 {
            get {
                return this._Gdc_42468_83_Extended_Range_ep_1 ?? (this._Gdc_42468_83_Extended_Range_ep_1 = this.CreateGdc_42468_83_Extended_Range_ep_1<double>());
            }
            set {
                this._Gdc_42468_83_Extended_Range_ep_1.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 42, the lower bound of the third ExtendedInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_C_Fixed_Min_HART<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 42], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Extended_Range_CO_C_Fixed_Min_HART {
            get {
                return this._Extended_Range_CO_C_Fixed_Min_HART ?? (this._Extended_Range_CO_C_Fixed_Min_HART = this.CreateExtended_Range_CO_C_Fixed_Min_HART<double>());
            }
            set {
                this._Extended_Range_CO_C_Fixed_Min_HART.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 43, the lower bound of the fourth ExtendedInterval tuple.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_C_Fixed_Min_Non_HART<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 43], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Extended_Range_CO_C_Fixed_Min_Non_HART {
            get {
                return this._Extended_Range_CO_C_Fixed_Min_Non_HART ?? (this._Extended_Range_CO_C_Fixed_Min_Non_HART = this.CreateExtended_Range_CO_C_Fixed_Min_Non_HART<double>());
            }
            set {
                this._Extended_Range_CO_C_Fixed_Min_Non_HART.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 44, the upper bound shared by both fixed ExtendedInterval tuples.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateExtended_Range_CO_C_Fixed_Max<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 44], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Extended_Range_CO_C_Fixed_Max {
            get {
                return this._Extended_Range_CO_C_Fixed_Max ?? (this._Extended_Range_CO_C_Fixed_Max = this.CreateExtended_Range_CO_C_Fixed_Max<double>());
            }
            set {
                this._Extended_Range_CO_C_Fixed_Max.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 45, the first alarm code candidate for ErrorCurrentSelection. As with
        /// polarity, each alarm factory builds a separate container from the same key.
        /// </summary>
        private Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T> CreateGdc_38138_83_Alarm_Code_C_Clone<T>() {
            Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T> enumContainer = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T>("gdc_38138_32_SCO_Alarm_Code", this.Environment, this.TextResourceManager);
            return new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 45], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> Gdc_38138_83_Alarm_Code_C_Clone {
            get {
                return this._Gdc_38138_83_Alarm_Code_C_Clone ?? (this._Gdc_38138_83_Alarm_Code_C_Clone = this.CreateGdc_38138_83_Alarm_Code_C_Clone<int>());
            }
            set {
                this._Gdc_38138_83_Alarm_Code_C_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 46, the second alarm code candidate.
        /// </summary>
        private Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T> CreateGdc_38138_83_Alarm_Code_C_1_Clone<T>() {
            Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T> enumContainer = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T>("gdc_38138_32_SCO_Alarm_Code", this.Environment, this.TextResourceManager);
            return new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 46], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> Gdc_38138_83_Alarm_Code_C_1_Clone {
            get {
                return this._Gdc_38138_83_Alarm_Code_C_1_Clone ?? (this._Gdc_38138_83_Alarm_Code_C_1_Clone = this.CreateGdc_38138_83_Alarm_Code_C_1_Clone<int>());
            }
            set {
                this._Gdc_38138_83_Alarm_Code_C_1_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 47, the last alarm code candidate.
        /// </summary>
        private Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T> CreateGdc_38138_83_Alarm_Code_C_2_Clone<T>() {
            Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T> enumContainer = new Gdc_38138_32_SCO_Alarm_Code_FormatInfo<T>("gdc_38138_32_SCO_Alarm_Code", this.Environment, this.TextResourceManager);
            return new Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 47], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38138_32_SCO_Alarm_Code_FormatInfo_ItemTypedArgument<int> Gdc_38138_83_Alarm_Code_C_2_Clone {
            get {
                return this._Gdc_38138_83_Alarm_Code_C_2_Clone ?? (this._Gdc_38138_83_Alarm_Code_C_2_Clone = this.CreateGdc_38138_83_Alarm_Code_C_2_Clone<int>());
            }
            set {
                this._Gdc_38138_83_Alarm_Code_C_2_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 48. ErrorCurrent falls back to this one when neither candidate is valid.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_38133_83_Custom_Error_Current_Clone<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 48], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_38133_83_Custom_Error_Current_Clone {
            get {
                return this._Gdc_38133_83_Custom_Error_Current_Clone ?? (this._Gdc_38133_83_Custom_Error_Current_Clone = this.CreateGdc_38133_83_Custom_Error_Current_Clone<double>());
            }
            set {
                this._Gdc_38133_83_Custom_Error_Current_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 49, used by ErrorCurrent only when it is valid and slot 48 is not.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_38133_83_Custom_Error_Current_1_Clone<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 49], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_38133_83_Custom_Error_Current_1_Clone {
            get {
                return this._Gdc_38133_83_Custom_Error_Current_1_Clone ?? (this._Gdc_38133_83_Custom_Error_Current_1_Clone = this.CreateGdc_38133_83_Custom_Error_Current_1_Clone<double>());
            }
            set {
                this._Gdc_38133_83_Custom_Error_Current_1_Clone.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 50, enum-backed with its own key string.
        /// </summary>
        private Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument<T> CreateGdc_38141_83_Error_Condition_C<T>() {
            Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo<T> enumContainer = new Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo<T>("gdc_38141_32_Stromausgang_C_Fehlererkennung", this.Environment, this.TextResourceManager);
            return new Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset + 50], this.TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        
        public Gdc_38141_32_Stromausgang_C_Fehlererkennung_FormatInfo_ItemTypedArgument<int> Gdc_38141_83_Error_Condition_C {
            get {
                return this._Gdc_38141_83_Error_Condition_C ?? (this._Gdc_38141_83_Error_Condition_C = this.CreateGdc_38141_83_Error_Condition_C<int>());
            }
            set {
                this._Gdc_38141_83_Error_Condition_C.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 51, a plain numeric wrapper.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_24069_83_4mA_Trimming_C<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 51], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_24069_83_4mA_Trimming_C {
            get {
                return this._Gdc_24069_83_4mA_Trimming_C ?? (this._Gdc_24069_83_4mA_Trimming_C = this.CreateGdc_24069_83_4mA_Trimming_C<double>());
            }
            set {
                this._Gdc_24069_83_4mA_Trimming_C.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Slot Offset + 52, the highest index read, so Arguments must reach at least Offset + 53
        /// entries.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_24070_83_20mA_Trimming_C<T>() {
            return new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 52], this.TextResourceManager);
        }
        
        public HMI.Core.TypedArgument<double> Gdc_24070_83_20mA_Trimming_C {
            get {
                return this._Gdc_24070_83_20mA_Trimming_C ?? (this._Gdc_24070_83_20mA_Trimming_C = this.CreateGdc_24070_83_20mA_Trimming_C<double>());
            }
            set {
                this._Gdc_24070_83_20mA_Trimming_C.Value = value.Value;
            }
        }
        
        /// <summary>
        /// The first read calls 34 property getters, which creates those wrappers, and the array
        /// then holds those exact instances. Entry 0 gets every ep_0 endpoint (measurement ranges,
        /// cutoffs, 0-100 ranges and extended ranges) plus Polarity_1. Entry 1 gets the ep_1
        /// counterparts plus Polarity_2.
        /// </summary>
        public TerminalC_ESs[] Items {
            get {
                if ((this._Items is null)) {
                    // Both constructor calls pass 17 arguments with the same kind at each
                    // position, so position k of entry 0 corresponds to position k of entry 1.
                    this._Items = new TerminalC_ESs[] {
                            new TerminalC_ESs(this.Gdc_42416_83_Range_C_FSpeed_ep_0, this.Gdc_42417_83_Range_C_VFlow_ep_0, this.Gdc_42418_83_Range_C_MFlow_ep_0, this.Gdc_42419_83_Range_C_temp_ep_0, this.Gdc_42419_83_Range_C_temp_1_ep_0, this.Gdc_42420_83_range_C_conductivity_ep_0, this.Gdc_42420_83_range_C_conductivity_1_ep_0, this.Gdc_44091_83_range_C_pressure_ep_0, this.Gdc_44090_83_range_C_percent_ep_0, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0, this.Gdc_38091_83_Polarity_1, this.Gdc_42450_83_Range_0_100_ep_0, this.Gdc_42465_83_Range_0_100_ep_0, this.Gdc_42451_83_Extended_Range_ep_0, this.Gdc_42468_83_Extended_Range_ep_0),
                            new TerminalC_ESs(this.Gdc_42416_83_Range_C_FSpeed_ep_1, this.Gdc_42417_83_Range_C_VFlow_ep_1, this.Gdc_42418_83_Range_C_MFlow_ep_1, this.Gdc_42419_83_Range_C_temp_ep_1, this.Gdc_42419_83_Range_C_temp_1_ep_1, this.Gdc_42420_83_range_C_conductivity_ep_1, this.Gdc_42420_83_range_C_conductivity_1_ep_1, this.Gdc_44091_83_range_C_pressure_ep_1, this.Gdc_44090_83_range_C_percent_ep_1, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1, this.Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1, this.Gdc_38091_83_Polarity_2, this.Gdc_42450_83_Range_0_100_ep_1, this.Gdc_42465_83_Range_0_100_ep_1, this.Gdc_42451_83_Extended_Range_ep_1, this.Gdc_42468_83_Extended_Range_ep_1)};
                }
                return this._Items;
            }
        }
        
        /// <summary>
        /// Number of slots this block covers, Offset through Offset + 52. It equals the highest
        /// slot index used plus one and the number of items ClassArguments yields.
        /// </summary>
        public int StructureLength {
            get {
                return 53;
            }
        }
        
        /// <summary>
        /// Yields all 53 wrappers in slot order, from Offset + 0 to Offset + 52, so enumerating it
        /// fully runs every lazy getter. Adding a slot means adding a factory and a property,
        /// inserting a yield here at the matching position and raising StructureLength.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return Gdc_44079_83_DevVar_C_analog_SIL_1_Clone;
                yield return Gdc_42416_83_Range_C_FSpeed_ep_0;
                yield return Gdc_42416_83_Range_C_FSpeed_ep_1;
                yield return Gdc_42417_83_Range_C_VFlow_ep_0;
                yield return Gdc_42417_83_Range_C_VFlow_ep_1;
                yield return Gdc_42418_83_Range_C_MFlow_ep_0;
                yield return Gdc_42418_83_Range_C_MFlow_ep_1;
                yield return Gdc_42419_83_Range_C_temp_ep_0;
                yield return Gdc_42419_83_Range_C_temp_ep_1;
                yield return Gdc_42419_83_Range_C_temp_1_ep_0;
                yield return Gdc_42419_83_Range_C_temp_1_ep_1;
                yield return Gdc_42420_83_range_C_conductivity_ep_0;
                yield return Gdc_42420_83_range_C_conductivity_ep_1;
                yield return Gdc_42420_83_range_C_conductivity_1_ep_0;
                yield return Gdc_42420_83_range_C_conductivity_1_ep_1;
                yield return Gdc_44091_83_range_C_pressure_ep_0;
                yield return Gdc_44091_83_range_C_pressure_ep_1;
                yield return Gdc_44090_83_range_C_percent_ep_0;
                yield return Gdc_44090_83_range_C_percent_ep_1;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_0;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_ep_1;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_0;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_1_ep_1;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_0;
                yield return Gdc_42452_83_SCO_C_Low_Flow_Cutoff_2_ep_1;
                yield return Gdc_38079_83_SCO_C_Time_Constant_1;
                yield return Gdc_38091_83_Polarity;
                yield return Gdc_38091_83_Polarity_1;
                yield return Gdc_38091_83_Polarity_2;
                yield return Gdc_42490_83_Current_Span_C_HART;
                yield return Gdc_42489_83_Current_Span_C_non_HART;
                yield return Gdc_42450_83_Range_0_100_ep_0;
                yield return Gdc_42450_83_Range_0_100_ep_1;
                yield return Gdc_42465_83_Range_0_100_ep_0;
                yield return Gdc_42465_83_Range_0_100_ep_1;
                yield return TerminalC_CurrentMin0;
                yield return TerminalC_CurrentMin4;
                yield return TerminalC_CurrentMax20;
                yield return Gdc_42451_83_Extended_Range_ep_0;
                yield return Gdc_42451_83_Extended_Range_ep_1;
                yield return Gdc_42468_83_Extended_Range_ep_0;
                yield return Gdc_42468_83_Extended_Range_ep_1;
                yield return Extended_Range_CO_C_Fixed_Min_HART;
                yield return Extended_Range_CO_C_Fixed_Min_Non_HART;
                yield return Extended_Range_CO_C_Fixed_Max;
                yield return Gdc_38138_83_Alarm_Code_C_Clone;
                yield return Gdc_38138_83_Alarm_Code_C_1_Clone;
                yield return Gdc_38138_83_Alarm_Code_C_2_Clone;
                yield return Gdc_38133_83_Custom_Error_Current_Clone;
                yield return Gdc_38133_83_Custom_Error_Current_1_Clone;
                yield return Gdc_38141_83_Error_Condition_C;
                yield return Gdc_24069_83_4mA_Trimming_C;
                yield return Gdc_24070_83_20mA_Trimming_C;
            }
        }
        
        /// <summary>
        /// Empty: yield break ends the iterator at once, so this block contributes no text
        /// resources.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
    }
}
