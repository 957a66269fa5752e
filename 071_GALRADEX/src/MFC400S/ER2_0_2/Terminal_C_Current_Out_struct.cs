/*
 * Presents one 49-slot block of a shared, flat argument array as a typed current-output parameter
 * set. It also adapts that block to the ICurrentOutputArgs contract. Each parameter has a private
 * Create method that wraps the array entry at Offset plus a fixed index, 0 to 48. A public
 * property builds that wrapper on its first read and caches it in a public backing field, so later
 * reads return the same object. Grouping members such as MeasurementRanges, CurrentInterval and
 * the error-current properties reuse those cached wrappers. ClassArguments yields all of them in
 * slot order. Offset must be set and the base Arguments array must reach Offset + 48 before any
 * property is read, or the index throws.
 */
using System;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;
using Components.Contract;
using CurrentOutputService.Contract.GDC;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Each parameter keeps its own wrapper for the object's lifetime once built. Members built on
    /// top of the wrappers, such as range tuples, Items and the interface views, therefore observe
    /// value changes made through the properties.
    /// </summary>
    public class Terminal_C_Current_Out_struct : ContractBase, ICurrentOutputArgs
    {
        /// <summary>
        /// Backing field for Measurement_Select, slot Offset + 0. It stays null until the property
        /// getter first runs. Because it is public, a wrapper assigned here from outside is
        /// returned as-is by the getter instead of a newly built one.
        /// </summary>
        public FmtInfgdc_44080_32_ItemTypedArgument<Int32> _Measurement_Select;

        /// <summary>
        /// Backing fields from here to the last range maximum follow one pattern: null until the
        /// matching property is first read, then holding that property's wrapper. Minimum fields
        /// cover slots Offset + 1 to 11 and maximum fields cover Offset + 12 to 22.
        /// </summary>
        public TypedArgument<Double> _Range_Min_Concentration_1;

        public TypedArgument<Double> _Range_Min_Concentration_2;

        public TypedArgument<Double> _Range_Min_Density;

        public TypedArgument<Double> _Range_Min_DiagHz;

        public TypedArgument<Double> _Range_Min_DiagNoUnit;

        public TypedArgument<Double> _Range_Min_DiagOhm;

        public TypedArgument<Double> _Range_Min_DiagPercent;

        public TypedArgument<Double> _Range_Min_Flow_Velocity;

        public TypedArgument<Double> _Range_Min_MassFlow;

        public TypedArgument<Double> _Range_Min_Temperature;

        public TypedArgument<Double> _Range_Min_VolumeFlow;

        public TypedArgument<Double> _Range_Max_Concentration_1;

        public TypedArgument<Double> _Range_Max_Concentration_2;

        public TypedArgument<Double> _Range_Max_Density;

        public TypedArgument<Double> _Range_Max_DiagHz;

        public TypedArgument<Double> _Range_Max_DiagNoUnit;

        public TypedArgument<Double> _Range_Max_DiagOhm;

        public TypedArgument<Double> _Range_Max_DiagPercent;

        public TypedArgument<Double> _Range_Max_Flow_Velocity;

        public TypedArgument<Double> _Range_Max_MassFlow;

        public TypedArgument<Double> _Range_Max_Temperature;

        public TypedArgument<Double> _Range_Max_VolumeFlow;

        /// <summary>
        /// Backing fields for the two span selectors at slots Offset + 23 and 24. Their wrappers
        /// carry a list of enum entries rather than a bare number.
        /// </summary>
        public FmtInfgdc_42489_32_ItemTypedArgument<Int32> _Current_Span_Non_Hart;

        public FmtInfgdc_42490_32_ItemTypedArgument<Int32> _Current_Span_Hart;

        public TypedArgument<Double> _Current_Span_Custom_Min_Non_Hart;

        public TypedArgument<Double> _Current_Span_Custom_Min_Hart;

        public TypedArgument<Double> _Current_Span_Custom_Max;

        public TypedArgument<Double> _Current_Span_Fixed_Min_Non_Hart;

        public TypedArgument<Double> _Current_Span_Fixed_Min_Hart;

        public TypedArgument<Double> _Current_Span_Fixed_Max;

        public TypedArgument<Double> _Extended_Span_Min_Non_Hart;

        public TypedArgument<Double> _Extended_Span_Min_Hart;

        public TypedArgument<Double> _Extended_Span_Max;

        public TypedArgument<Double> _Extended_Span_Fixed_Min_Non_Hart;

        public TypedArgument<Double> _Extended_Span_Fixed_Min_Hart;

        public TypedArgument<Double> _Extended_Span_Fixed_Max;

        /// <summary>
        /// Backing field for the alarm selector at slot Offset + 37. ErrorCurrentSelection exposes
        /// it as a combo argument.
        /// </summary>
        public FmtInfgdc_38138_32_ItemTypedArgument<Int32> _Alarm_Code_Select;

        public TypedArgument<Double> _Alarm_Code_Custom;

        public TypedArgument<Double> _Alarm_Code_Low_Fixed_Hart;

        public TypedArgument<Double> _Alarm_Code_Low_Fixed_Non_Hart;

        public TypedArgument<Double> _Alarm_Code_High_Fixed;

        public FmtInfgdc_38141_32_ItemTypedArgument<Int32> _Error_Condition;

        public FmtInfgdc_38091_32_ItemTypedArgument<Int32> _Polarity;

        public TypedArgument<Double> _Damping;

        public TypedArgument<Double> _LFC_Threshold;

        public TypedArgument<Double> _LFC_Hysteresis;

        public TypedArgument<Double> _Trimming_Min;

        public TypedArgument<Double> _Trimming_Max;

        /// <summary>
        /// Enumerating this forces every one of the 49 properties to build its wrapper if it has
        /// not yet done so, because it goes through ClassArguments.
        /// </summary>
        public IEnumerable<IArgument> AllArguments
        {
            get { return ClassArguments; }
        }

        /// <summary>
        /// Hands out the cached combo wrapper for slot Offset + 0, building it on first access.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> MeasurementSelection
        {
            get { return Measurement_Select; }
        }

        /// <summary>
        /// A fresh Range is built on every read, but its eleven min/max tuples hold the cached
        /// wrappers, so the pairs always reflect current values. Each pair joins slots 11 apart;
        /// for example, Density pairs Offset + 3 with Offset + 14, and VolumeFlow pairs Offset + 11
        /// with Offset + 22.
        /// </summary>
        public IRange MeasurementRanges
        {
            get
            {
                return new Range
                {
                    Ranges = new List<Tuple<TypedArgument<double>, TypedArgument<double>>>
                    {
                        Tuple.Create(Range_Min_Concentration_1, Range_Max_Concentration_1),
                        Tuple.Create(Range_Min_Concentration_2, Range_Max_Concentration_2),
                        Tuple.Create(Range_Min_Density, Range_Max_Density),
                        Tuple.Create(Range_Min_DiagHz, Range_Max_DiagHz),
                        Tuple.Create(Range_Min_DiagNoUnit, Range_Max_DiagNoUnit),
                        Tuple.Create(Range_Min_DiagOhm, Range_Max_DiagOhm),
                        Tuple.Create(Range_Min_DiagPercent, Range_Max_DiagPercent),
                        Tuple.Create(Range_Min_Flow_Velocity, Range_Max_Flow_Velocity),
                        Tuple.Create(Range_Min_MassFlow, Range_Max_MassFlow),
                        Tuple.Create(Range_Min_Temperature, Range_Max_Temperature),
                        Tuple.Create(Range_Min_VolumeFlow, Range_Max_VolumeFlow),
                    }
                };
            }
        }

        /// <summary>
        /// Four pairs: custom minimum for non-HART and for HART, then fixed minimum for non-HART
        /// and for HART. Both custom pairs share one maximum, Offset + 27, and both fixed pairs
        /// share Offset + 30. A change to either maximum therefore affects two pairs at once.
        /// </summary>
        public IRange CurrentInterval
        {
            get
            {
                return new Range
                {
                    Ranges = new List<Tuple<TypedArgument<double>, TypedArgument<double>>>
                    {
                        Tuple.Create(Current_Span_Custom_Min_Non_Hart, Current_Span_Custom_Max),
                        Tuple.Create(Current_Span_Custom_Min_Hart, Current_Span_Custom_Max),
                        Tuple.Create(Current_Span_Fixed_Min_Non_Hart, Current_Span_Fixed_Max),
                        Tuple.Create(Current_Span_Fixed_Min_Hart, Current_Span_Fixed_Max),
                    }
                };
            }
        }

        /// <summary>
        /// Same layout as CurrentInterval, using the extended-span slots. The two custom minimums
        /// at Offset + 31 and 32 share maximum Offset + 33. The two fixed minimums at Offset + 34
        /// and 35 share maximum Offset + 36.
        /// </summary>
        public IRange ExtendedInterval
        {
            get
            {
                return new Range
                {
                    Ranges = new List<Tuple<TypedArgument<double>, TypedArgument<double>>>
                    {
                        Tuple.Create(Extended_Span_Min_Non_Hart, Extended_Span_Max),
                        Tuple.Create(Extended_Span_Min_Hart, Extended_Span_Max),
                        Tuple.Create(Extended_Span_Fixed_Min_Non_Hart, Extended_Span_Fixed_Max),
                        Tuple.Create(Extended_Span_Fixed_Min_Hart, Extended_Span_Fixed_Max),
                    }
                };
            }
        }

        /// <summary>
        /// Returns the first argument whose IsValid is true, checking in this order: custom, high
        /// fixed, low fixed HART, low fixed non-HART. This is not slot order, which runs 38, 39,
        /// 40, 41. If custom is invalid and high fixed is valid, the high fixed wrapper wins even
        /// when a low one is also valid. If none is valid, FirstOrDefault yields null.
        /// </summary>
        public TypedArgument<double> ErrorCurrent
        {
            get
            {
                return new[] { Alarm_Code_Custom, Alarm_Code_High_Fixed, Alarm_Code_Low_Fixed_Hart, Alarm_Code_Low_Fixed_Non_Hart }.FirstOrDefault(arg => arg.IsValid);
            }
        }

        /// <summary>
        /// The interface view returns the custom alarm value directly, without checking IsValid and
        /// without the fallback chain used by the public ErrorCurrent property.
        /// </summary>
        double ICurrentOutputArgs.ErrorCurrent
        {
            get { return Alarm_Code_Custom.Value; }
        }

        /// <summary>
        /// Picks the HART low value when that argument reports valid, and otherwise the non-HART
        /// one. The non-HART value is returned whether or not it is valid itself.
        /// </summary>
        public double PredifinedLowErrorCurrent
        {
            get { return (Alarm_Code_Low_Fixed_Hart.IsValid ? Alarm_Code_Low_Fixed_Hart : Alarm_Code_Low_Fixed_Non_Hart).Value; }
        }

        /// <summary>
        /// Reads the high fixed alarm value at slot Offset + 41 with no validity check.
        /// </summary>
        public double PredifinedHighErrorCurrent
        {
            get { return Alarm_Code_High_Fixed.Value; }
        }

        /// <summary>
        /// Exposes the alarm selector wrapper at slot Offset + 37 under the interface's name.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ErrorCurrentSelection
        {
            get { return Alarm_Code_Select; }
        }

        /// <summary>
        /// Returns null, so callers of this interface member get no sequence and must handle null
        /// rather than an empty list.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments
        {
            get { return null; }
        }

        /// <summary>
        /// No argument in this block backs a limitation threshold, so null is returned. The same
        /// holds for the hysteresis below.
        /// </summary>
        public TypedArgument<double> LimitationThreshold
        {
            get { return null; }
        }

        public TypedArgument<double> LimitationHysteresis
        {
            get { return null; }
        }

        /// <summary>
        /// Maps the interface's low-flow threshold onto the slot Offset + 45 wrapper.
        /// </summary>
        public TypedArgument<double> LFCThreshold
        {
            get { return LFC_Threshold; }
        }

        /// <summary>
        /// Maps the interface's low-flow hysteresis onto the slot Offset + 46 wrapper.
        /// </summary>
        public TypedArgument<double> LFCHysteresis
        {
            get { return LFC_Hysteresis; }
        }

        /// <summary>
        /// This and the next two current-limit members return null because no slot in this
        /// structure holds them.
        /// </summary>
        public TypedArgument<double> CurrentMin0
        {
            get { return null; }
        }

        public TypedArgument<double> CurrentMin4
        {
            get { return null; }
        }

        public TypedArgument<double> CurrentMax20
        {
            get { return null; }
        }

        /// <summary>
        /// Explicit implementation that returns the public Polarity wrapper (slot Offset + 43)
        /// typed as the interface's combo argument.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> ICurrentOutputArgs.Polarity
        {
            get { return Polarity; }
        }

        /// <summary>
        /// Null here and in StatusOutputAMode below, because the block has no slot for either.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ConcentrationSelector
        {
            get { return null; }
        }

        public IComboTypedArgument<int, IStandardComboMember<int>> StatusOutputAMode
        {
            get { return null; }
        }

        /// <summary>
        /// Start index of this block inside the shared argument array. It is fixed at construction.
        /// With Offset 100, for example, Damping reads Arguments[144] and Trimming_Max reads
        /// Arguments[148].
        /// </summary>
        public Int32 Offset { get; }

        /// <summary>
        /// No argument is read here. Wrappers are built only later, on first property access, so an
        /// out-of-range Offset does not surface until a property is read.
        /// </summary>
        public Terminal_C_Current_Out_struct(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds an enum container from its key. It then wraps slot Offset + 0 with two converters
        /// and the container's full entry list as choices. The first converter maps a raw value to
        /// the first entry whose value is equal, or the default if none matches. The second maps an
        /// entry back to its raw value.
        /// </summary>
        private FmtInfgdc_44080_32_ItemTypedArgument<T> CreateMeasurement_Select<T>()
        {
            var enumContainer = new FmtInfgdc_44080_32<T>("gdc_44080_32", Environment, TextResourceManager); ;
            return new FmtInfgdc_44080_32_ItemTypedArgument<T>(Arguments[Offset + 0], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        /// <summary>
        /// The getter builds and caches on first use. The setter copies only the incoming Value
        /// into the existing wrapper, so the instance others hold is kept. This relies on the
        /// backing field already existing.
        /// </summary>
        public FmtInfgdc_44080_32_ItemTypedArgument<Int32> Measurement_Select { get => _Measurement_Select ?? (_Measurement_Select = CreateMeasurement_Select<Int32>()); set => _Measurement_Select.Value = value.Value; }

        /// <summary>
        /// Plain numeric parameters use this shape: wrap one fixed slot with the text resource
        /// manager, without a choice list or converters.
        /// </summary>
        private TypedArgument<T> CreateRange_Min_Concentration_1<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        /// <summary>
        /// Same get-and-cache and copy-on-set pattern as Measurement_Select. This pattern repeats
        /// for every property below.
        /// </summary>
        public TypedArgument<Double> Range_Min_Concentration_1 { get => _Range_Min_Concentration_1 ?? (_Range_Min_Concentration_1 = CreateRange_Min_Concentration_1<Double>()); set => _Range_Min_Concentration_1.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_Concentration_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_Concentration_2 { get => _Range_Min_Concentration_2 ?? (_Range_Min_Concentration_2 = CreateRange_Min_Concentration_2<Double>()); set => _Range_Min_Concentration_2.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_Density<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_Density { get => _Range_Min_Density ?? (_Range_Min_Density = CreateRange_Min_Density<Double>()); set => _Range_Min_Density.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_DiagHz<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_DiagHz { get => _Range_Min_DiagHz ?? (_Range_Min_DiagHz = CreateRange_Min_DiagHz<Double>()); set => _Range_Min_DiagHz.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_DiagNoUnit<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_DiagNoUnit { get => _Range_Min_DiagNoUnit ?? (_Range_Min_DiagNoUnit = CreateRange_Min_DiagNoUnit<Double>()); set => _Range_Min_DiagNoUnit.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_DiagOhm<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_DiagOhm { get => _Range_Min_DiagOhm ?? (_Range_Min_DiagOhm = CreateRange_Min_DiagOhm<Double>()); set => _Range_Min_DiagOhm.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_DiagPercent<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_DiagPercent { get => _Range_Min_DiagPercent ?? (_Range_Min_DiagPercent = CreateRange_Min_DiagPercent<Double>()); set => _Range_Min_DiagPercent.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_Flow_Velocity<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_Flow_Velocity { get => _Range_Min_Flow_Velocity ?? (_Range_Min_Flow_Velocity = CreateRange_Min_Flow_Velocity<Double>()); set => _Range_Min_Flow_Velocity.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_MassFlow<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_MassFlow { get => _Range_Min_MassFlow ?? (_Range_Min_MassFlow = CreateRange_Min_MassFlow<Double>()); set => _Range_Min_MassFlow.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_Temperature<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_Temperature { get => _Range_Min_Temperature ?? (_Range_Min_Temperature = CreateRange_Min_Temperature<Double>()); set => _Range_Min_Temperature.Value = value.Value; }

        private TypedArgument<T> CreateRange_Min_VolumeFlow<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }
        public TypedArgument<Double> Range_Min_VolumeFlow { get => _Range_Min_VolumeFlow ?? (_Range_Min_VolumeFlow = CreateRange_Min_VolumeFlow<Double>()); set => _Range_Min_VolumeFlow.Value = value.Value; }

        /// <summary>
        /// Maximums begin at slot Offset + 12, so each maximum lies exactly eleven slots after the
        /// minimum it pairs with in MeasurementRanges.
        /// </summary>
        private TypedArgument<T> CreateRange_Max_Concentration_1<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_Concentration_1 { get => _Range_Max_Concentration_1 ?? (_Range_Max_Concentration_1 = CreateRange_Max_Concentration_1<Double>()); set => _Range_Max_Concentration_1.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_Concentration_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_Concentration_2 { get => _Range_Max_Concentration_2 ?? (_Range_Max_Concentration_2 = CreateRange_Max_Concentration_2<Double>()); set => _Range_Max_Concentration_2.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_Density<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_Density { get => _Range_Max_Density ?? (_Range_Max_Density = CreateRange_Max_Density<Double>()); set => _Range_Max_Density.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_DiagHz<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 15], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_DiagHz { get => _Range_Max_DiagHz ?? (_Range_Max_DiagHz = CreateRange_Max_DiagHz<Double>()); set => _Range_Max_DiagHz.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_DiagNoUnit<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 16], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_DiagNoUnit { get => _Range_Max_DiagNoUnit ?? (_Range_Max_DiagNoUnit = CreateRange_Max_DiagNoUnit<Double>()); set => _Range_Max_DiagNoUnit.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_DiagOhm<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 17], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_DiagOhm { get => _Range_Max_DiagOhm ?? (_Range_Max_DiagOhm = CreateRange_Max_DiagOhm<Double>()); set => _Range_Max_DiagOhm.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_DiagPercent<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 18], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_DiagPercent { get => _Range_Max_DiagPercent ?? (_Range_Max_DiagPercent = CreateRange_Max_DiagPercent<Double>()); set => _Range_Max_DiagPercent.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_Flow_Velocity<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 19], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_Flow_Velocity { get => _Range_Max_Flow_Velocity ?? (_Range_Max_Flow_Velocity = CreateRange_Max_Flow_Velocity<Double>()); set => _Range_Max_Flow_Velocity.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_MassFlow<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_MassFlow { get => _Range_Max_MassFlow ?? (_Range_Max_MassFlow = CreateRange_Max_MassFlow<Double>()); set => _Range_Max_MassFlow.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_Temperature<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_Temperature { get => _Range_Max_Temperature ?? (_Range_Max_Temperature = CreateRange_Max_Temperature<Double>()); set => _Range_Max_Temperature.Value = value.Value; }

        private TypedArgument<T> CreateRange_Max_VolumeFlow<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
        }
        public TypedArgument<Double> Range_Max_VolumeFlow { get => _Range_Max_VolumeFlow ?? (_Range_Max_VolumeFlow = CreateRange_Max_VolumeFlow<Double>()); set => _Range_Max_VolumeFlow.Value = value.Value; }

        /// <summary>
        /// Unlike the generic keys used for measurement, error and polarity, this container is
        /// looked up with a named key specific to the non-HART span selector. The converter setup
        /// is otherwise identical to CreateMeasurement_Select.
        /// </summary>
        private FmtInfgdc_42489_32_ItemTypedArgument<T> CreateCurrent_Span_Non_Hart<T>()
        {
            var enumContainer = new FmtInfgdc_42489_32<T>("Current_Span_Select_CO_C_Non_HART", Environment, TextResourceManager); ;
            // Wraps slot Offset + 23. Raw values that match no entry convert to the default entry
            // instead of throwing.
            return new FmtInfgdc_42489_32_ItemTypedArgument<T>(Arguments[Offset + 23], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_42489_32_ItemTypedArgument<Int32> Current_Span_Non_Hart { get => _Current_Span_Non_Hart ?? (_Current_Span_Non_Hart = CreateCurrent_Span_Non_Hart<Int32>()); set => _Current_Span_Non_Hart.Value = value.Value; }

        /// <summary>
        /// The HART span selector mirrors the non-HART one, with its own container key and slot
        /// Offset + 24.
        /// </summary>
        private FmtInfgdc_42490_32_ItemTypedArgument<T> CreateCurrent_Span_Hart<T>()
        {
            var enumContainer = new FmtInfgdc_42490_32<T>("Current_Span_Select_CO_C_HART", Environment, TextResourceManager); ;
            return new FmtInfgdc_42490_32_ItemTypedArgument<T>(Arguments[Offset + 24], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_42490_32_ItemTypedArgument<Int32> Current_Span_Hart { get => _Current_Span_Hart ?? (_Current_Span_Hart = CreateCurrent_Span_Hart<Int32>()); set => _Current_Span_Hart.Value = value.Value; }

        /// <summary>
        /// Slots Offset + 25 to 30 hold the custom and fixed current-span bounds consumed as pairs
        /// by CurrentInterval.
        /// </summary>
        private TypedArgument<T> CreateCurrent_Span_Custom_Min_Non_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Custom_Min_Non_Hart { get => _Current_Span_Custom_Min_Non_Hart ?? (_Current_Span_Custom_Min_Non_Hart = CreateCurrent_Span_Custom_Min_Non_Hart<Double>()); set => _Current_Span_Custom_Min_Non_Hart.Value = value.Value; }

        private TypedArgument<T> CreateCurrent_Span_Custom_Min_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Custom_Min_Hart { get => _Current_Span_Custom_Min_Hart ?? (_Current_Span_Custom_Min_Hart = CreateCurrent_Span_Custom_Min_Hart<Double>()); set => _Current_Span_Custom_Min_Hart.Value = value.Value; }

        /// <summary>
        /// The single custom maximum at slot Offset + 27 is shared by both custom minimum pairs in
        /// CurrentInterval.
        /// </summary>
        private TypedArgument<T> CreateCurrent_Span_Custom_Max<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Custom_Max { get => _Current_Span_Custom_Max ?? (_Current_Span_Custom_Max = CreateCurrent_Span_Custom_Max<Double>()); set => _Current_Span_Custom_Max.Value = value.Value; }

        private TypedArgument<T> CreateCurrent_Span_Fixed_Min_Non_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Fixed_Min_Non_Hart { get => _Current_Span_Fixed_Min_Non_Hart ?? (_Current_Span_Fixed_Min_Non_Hart = CreateCurrent_Span_Fixed_Min_Non_Hart<Double>()); set => _Current_Span_Fixed_Min_Non_Hart.Value = value.Value; }

        private TypedArgument<T> CreateCurrent_Span_Fixed_Min_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 29], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Fixed_Min_Hart { get => _Current_Span_Fixed_Min_Hart ?? (_Current_Span_Fixed_Min_Hart = CreateCurrent_Span_Fixed_Min_Hart<Double>()); set => _Current_Span_Fixed_Min_Hart.Value = value.Value; }

        /// <summary>
        /// The single fixed maximum at slot Offset + 30 is shared by both fixed minimum pairs in
        /// CurrentInterval.
        /// </summary>
        private TypedArgument<T> CreateCurrent_Span_Fixed_Max<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 30], TextResourceManager);
        }
        public TypedArgument<Double> Current_Span_Fixed_Max { get => _Current_Span_Fixed_Max ?? (_Current_Span_Fixed_Max = CreateCurrent_Span_Fixed_Max<Double>()); set => _Current_Span_Fixed_Max.Value = value.Value; }

        /// <summary>
        /// Slots Offset + 31 to 36 hold the extended-span bounds consumed by ExtendedInterval, laid
        /// out in the same order as the current-span block.
        /// </summary>
        private TypedArgument<T> CreateExtended_Span_Min_Non_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 31], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Min_Non_Hart { get => _Extended_Span_Min_Non_Hart ?? (_Extended_Span_Min_Non_Hart = CreateExtended_Span_Min_Non_Hart<Double>()); set => _Extended_Span_Min_Non_Hart.Value = value.Value; }

        private TypedArgument<T> CreateExtended_Span_Min_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 32], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Min_Hart { get => _Extended_Span_Min_Hart ?? (_Extended_Span_Min_Hart = CreateExtended_Span_Min_Hart<Double>()); set => _Extended_Span_Min_Hart.Value = value.Value; }

        private TypedArgument<T> CreateExtended_Span_Max<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 33], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Max { get => _Extended_Span_Max ?? (_Extended_Span_Max = CreateExtended_Span_Max<Double>()); set => _Extended_Span_Max.Value = value.Value; }

        private TypedArgument<T> CreateExtended_Span_Fixed_Min_Non_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 34], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Fixed_Min_Non_Hart { get => _Extended_Span_Fixed_Min_Non_Hart ?? (_Extended_Span_Fixed_Min_Non_Hart = CreateExtended_Span_Fixed_Min_Non_Hart<Double>()); set => _Extended_Span_Fixed_Min_Non_Hart.Value = value.Value; }

        private TypedArgument<T> CreateExtended_Span_Fixed_Min_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Fixed_Min_Hart { get => _Extended_Span_Fixed_Min_Hart ?? (_Extended_Span_Fixed_Min_Hart = CreateExtended_Span_Fixed_Min_Hart<Double>()); set => _Extended_Span_Fixed_Min_Hart.Value = value.Value; }

        private TypedArgument<T> CreateExtended_Span_Fixed_Max<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
        }
        public TypedArgument<Double> Extended_Span_Fixed_Max { get => _Extended_Span_Fixed_Max ?? (_Extended_Span_Fixed_Max = CreateExtended_Span_Fixed_Max<Double>()); set => _Extended_Span_Fixed_Max.Value = value.Value; }

        /// <summary>
        /// The alarm selector is built like the span selectors, with its own container key and slot
        /// Offset + 37.
        /// </summary>
        private FmtInfgdc_38138_32_ItemTypedArgument<T> CreateAlarm_Code_Select<T>()
        {
            var enumContainer = new FmtInfgdc_38138_32<T>("Alarm_Code_Select_CO_C", Environment, TextResourceManager); ;
            return new FmtInfgdc_38138_32_ItemTypedArgument<T>(Arguments[Offset + 37], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_38138_32_ItemTypedArgument<Int32> Alarm_Code_Select { get => _Alarm_Code_Select ?? (_Alarm_Code_Select = CreateAlarm_Code_Select<Int32>()); set => _Alarm_Code_Select.Value = value.Value; }

        /// <summary>
        /// Slots Offset + 38 to 41 hold the alarm currents read by ErrorCurrent,
        /// PredifinedLowErrorCurrent and PredifinedHighErrorCurrent.
        /// </summary>
        private TypedArgument<T> CreateAlarm_Code_Custom<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
        }
        public TypedArgument<Double> Alarm_Code_Custom { get => _Alarm_Code_Custom ?? (_Alarm_Code_Custom = CreateAlarm_Code_Custom<Double>()); set => _Alarm_Code_Custom.Value = value.Value; }

        private TypedArgument<T> CreateAlarm_Code_Low_Fixed_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 39], TextResourceManager);
        }
        public TypedArgument<Double> Alarm_Code_Low_Fixed_Hart { get => _Alarm_Code_Low_Fixed_Hart ?? (_Alarm_Code_Low_Fixed_Hart = CreateAlarm_Code_Low_Fixed_Hart<Double>()); set => _Alarm_Code_Low_Fixed_Hart.Value = value.Value; }

        private TypedArgument<T> CreateAlarm_Code_Low_Fixed_Non_Hart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 40], TextResourceManager);
        }
        public TypedArgument<Double> Alarm_Code_Low_Fixed_Non_Hart { get => _Alarm_Code_Low_Fixed_Non_Hart ?? (_Alarm_Code_Low_Fixed_Non_Hart = CreateAlarm_Code_Low_Fixed_Non_Hart<Double>()); set => _Alarm_Code_Low_Fixed_Non_Hart.Value = value.Value; }

        private TypedArgument<T> CreateAlarm_Code_High_Fixed<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 41], TextResourceManager);
        }
        public TypedArgument<Double> Alarm_Code_High_Fixed { get => _Alarm_Code_High_Fixed ?? (_Alarm_Code_High_Fixed = CreateAlarm_Code_High_Fixed<Double>()); set => _Alarm_Code_High_Fixed.Value = value.Value; }

        /// <summary>
        /// The error-condition selector at slot Offset + 42 uses a generic container key. None of
        /// the grouping members in this class read it.
        /// </summary>
        private FmtInfgdc_38141_32_ItemTypedArgument<T> CreateError_Condition<T>()
        {
            var enumContainer = new FmtInfgdc_38141_32<T>("gdc_38141_32", Environment, TextResourceManager); ;
            return new FmtInfgdc_38141_32_ItemTypedArgument<T>(Arguments[Offset + 42], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_38141_32_ItemTypedArgument<Int32> Error_Condition { get => _Error_Condition ?? (_Error_Condition = CreateError_Condition<Int32>()); set => _Error_Condition.Value = value.Value; }

        /// <summary>
        /// The polarity selector at slot Offset + 43 is what the explicit
        /// ICurrentOutputArgs.Polarity returns.
        /// </summary>
        private FmtInfgdc_38091_32_ItemTypedArgument<T> CreatePolarity<T>()
        {
            var enumContainer = new FmtInfgdc_38091_32<T>("gdc_38091_32", Environment, TextResourceManager); ;
            return new FmtInfgdc_38091_32_ItemTypedArgument<T>(Arguments[Offset + 43], TextResourceManager, (argument, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (argument, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }
        public FmtInfgdc_38091_32_ItemTypedArgument<Int32> Polarity { get => _Polarity ?? (_Polarity = CreatePolarity<Int32>()); set => _Polarity.Value = value.Value; }

        /// <summary>
        /// Damping at slot Offset + 44 is reachable only through its own property and
        /// ClassArguments.
        /// </summary>
        private TypedArgument<T> CreateDamping<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 44], TextResourceManager);
        }
        public TypedArgument<Double> Damping { get => _Damping ?? (_Damping = CreateDamping<Double>()); set => _Damping.Value = value.Value; }

        /// <summary>
        /// The two low-flow slots, Offset + 45 and 46, feed LFCThreshold and LFCHysteresis.
        /// </summary>
        private TypedArgument<T> CreateLFC_Threshold<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 45], TextResourceManager);
        }
        public TypedArgument<Double> LFC_Threshold { get => _LFC_Threshold ?? (_LFC_Threshold = CreateLFC_Threshold<Double>()); set => _LFC_Threshold.Value = value.Value; }

        private TypedArgument<T> CreateLFC_Hysteresis<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 46], TextResourceManager);
        }
        public TypedArgument<Double> LFC_Hysteresis { get => _LFC_Hysteresis ?? (_LFC_Hysteresis = CreateLFC_Hysteresis<Double>()); set => _LFC_Hysteresis.Value = value.Value; }

        /// <summary>
        /// The trimming bounds occupy the last two slots, Offset + 47 and 48. Index 48 is the
        /// highest in the block, consistent with StructureLength 49.
        /// </summary>
        private TypedArgument<T> CreateTrimming_Min<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 47], TextResourceManager);
        }
        public TypedArgument<Double> Trimming_Min { get => _Trimming_Min ?? (_Trimming_Min = CreateTrimming_Min<Double>()); set => _Trimming_Min.Value = value.Value; }

        private TypedArgument<T> CreateTrimming_Max<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 48], TextResourceManager);
        }
        public TypedArgument<Double> Trimming_Max { get => _Trimming_Max ?? (_Trimming_Max = CreateTrimming_Max<Double>()); set => _Trimming_Max.Value = value.Value; }

        /// <summary>
        /// Cache for Items. It stays null until Items is first read.
        /// </summary>
        public Terminal_C_Current_Out_structs[] _Items;

        /// <summary>
        /// Built once on first read from the cached concentration wrappers. Each element pairs the
        /// min and max of one concentration, from slots 1 and 12 and from slots 2 and 13.
        /// </summary>
        public Terminal_C_Current_Out_structs[] Items => _Items ?? (_Items = new[]
        {
            new Terminal_C_Current_Out_structs(Range_Min_Concentration_1,Range_Max_Concentration_1),
            new Terminal_C_Current_Out_structs(Range_Min_Concentration_2,Range_Max_Concentration_2),
        });

        /// <summary>
        /// Equals the count of slots Offset + 0 to 48 used by the Create methods and the number of
        /// values ClassArguments yields.
        /// </summary>
        public int StructureLength => 49;

        /// <summary>
        /// An iterator, so nothing runs until enumeration starts. The i-th yielded item wraps
        /// Arguments[Offset + i]. The first pass builds any missing wrappers, and later passes
        /// return the same cached objects.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Measurement_Select;
                yield return Range_Min_Concentration_1;
                yield return Range_Min_Concentration_2;
                yield return Range_Min_Density;
                yield return Range_Min_DiagHz;
                yield return Range_Min_DiagNoUnit;
                yield return Range_Min_DiagOhm;
                yield return Range_Min_DiagPercent;
                yield return Range_Min_Flow_Velocity;
                yield return Range_Min_MassFlow;
                yield return Range_Min_Temperature;
                yield return Range_Min_VolumeFlow;
                yield return Range_Max_Concentration_1;
                yield return Range_Max_Concentration_2;
                yield return Range_Max_Density;
                yield return Range_Max_DiagHz;
                yield return Range_Max_DiagNoUnit;
                yield return Range_Max_DiagOhm;
                yield return Range_Max_DiagPercent;
                yield return Range_Max_Flow_Velocity;
                yield return Range_Max_MassFlow;
                yield return Range_Max_Temperature;
                yield return Range_Max_VolumeFlow;
                yield return Current_Span_Non_Hart;
                yield return Current_Span_Hart;
                yield return Current_Span_Custom_Min_Non_Hart;
                yield return Current_Span_Custom_Min_Hart;
                yield return Current_Span_Custom_Max;
                yield return Current_Span_Fixed_Min_Non_Hart;
                yield return Current_Span_Fixed_Min_Hart;
                yield return Current_Span_Fixed_Max;
                yield return Extended_Span_Min_Non_Hart;
                yield return Extended_Span_Min_Hart;
                yield return Extended_Span_Max;
                yield return Extended_Span_Fixed_Min_Non_Hart;
                yield return Extended_Span_Fixed_Min_Hart;
                yield return Extended_Span_Fixed_Max;
                yield return Alarm_Code_Select;
                yield return Alarm_Code_Custom;
                yield return Alarm_Code_Low_Fixed_Hart;
                yield return Alarm_Code_Low_Fixed_Non_Hart;
                yield return Alarm_Code_High_Fixed;
                yield return Error_Condition;
                yield return Polarity;
                yield return Damping;
                yield return LFC_Threshold;
                yield return LFC_Hysteresis;
                yield return Trimming_Min;
                yield return Trimming_Max;
            }
        }

        /// <summary>
        /// Yields an empty sequence; the block declares no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
