/*
 * Exposes a device's measurement values and totalisers through IMeasurementValuesServiceContract
 * by mapping slots of the shared Arguments array onto nested argument groups and contract records.
 * Every argument comes from a fixed position past Offset: the measurement group starts at +0, the
 * totaliser group at +56, the cyclic-forward mode at +96 and its interval at +97. Groups and the
 * two scalar arguments are built on first read and cached, so ClassArguments, the interface
 * properties and the contract lists all share the same instances. Only the context constructor
 * fills MeasurementContracts and TotalizerContracts; the offset constructor leaves them as empty
 * sequences.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using Components.Contract;
using DensityCalibrationService.Contract.GDC;
using EGDService.Contract.GDC;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Runtime;
using MeasurementValuesService.Contract.GDC;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Builds on ContractBase, which supplies the Arguments, Environment and TextResourceManager
    /// that every lazy property below passes on or indexes.
    /// </summary>
    public class MeasurementValuesService
        : ContractBase, global::MeasurementValuesService.Contract.GDC.IMeasurementValuesServiceContract

    {
        #region Fields

        /// <summary>
        /// Backing field for the measurement group; it stays null until
        /// DeviceVariable_Measurements_ES is first read.
        /// </summary>
        public DeviceVariable_Measurements_ES _DeviceVariable_Measurements_ES;
        /// <summary>
        /// Backing field for the totaliser group; it stays null until DeviceVariable_Totalisers_ES
        /// is first read.
        /// </summary>
        public DeviceVariable_Totalisers_ES _DeviceVariable_Totalisers_ES;
        /// <summary>
        /// Cache for the mode argument. The property setter writes into this instance instead of
        /// replacing it, so references already handed out keep seeing new values.
        /// </summary>
        public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument<int> _Gdc_26497_28_BLE_CyclicForwardMode;

        /// <summary>
        /// Cache for the interval argument. Like the mode field, it is filled by the getter and
        /// then only has its Value overwritten.
        /// </summary>
        public TypedArgument<Int64> _Gdc_26498_28_BLE_CyclicForwardIntervalMs;

        #endregion //Fields

        /// <summary>
        /// Index of this structure's first slot in Arguments. Every position below is Offset plus a
        /// fixed amount: for example, with Offset 200 the mode argument is Arguments[296] and the
        /// interval is Arguments[297].
        /// </summary>
        public int Offset { get; }

        #region Constructors
        
        /// <summary>
        /// Stores the offset only. It does not call InitMeasurements or InitTotalizers, so with
        /// this constructor alone both contract lists keep their empty defaults.
        /// </summary>
        public MeasurementValuesService(IArgument[] arguments,
            IEnvironment environment,
            ITextResourceManager textResourceManager,
            int offset) :
            base(arguments, environment, textResourceManager)
        {
            // Offset has no setter, so this is its only assignment. It must happen before any lazy
            // property is read, because each one indexes Arguments through it.
            Offset = offset;
        }
	     
        #endregion Constructors
        #region PublicProperties
        /// <summary>
        /// Built on first read with the base services and Offset + 0, then stored in the field.
        /// Later reads return that same group, so the contract lists and ClassArguments refer to
        /// identical argument objects.
        /// </summary>
        public DeviceVariable_Measurements_ES DeviceVariable_Measurements_ES => _DeviceVariable_Measurements_ES ??
            (_DeviceVariable_Measurements_ES = new DeviceVariable_Measurements_ES(Arguments, Environment,
                TextResourceManager, Offset + 0));

        /// <summary>
        /// Placed 56 slots after this structure's start. With Offset 0 the group begins at slot 56,
        /// and this class's own next argument follows at slot 96.
        /// </summary>
        public DeviceVariable_Totalisers_ES DeviceVariable_Totalisers_ES => _DeviceVariable_Totalisers_ES ??
            (_DeviceVariable_Totalisers_ES = new DeviceVariable_Totalisers_ES(Arguments, Environment, TextResourceManager,
                Offset + 56));

        #region Gdc_26497_28_BLE_CyclicForwardMode

        /// <summary>
        /// Generic factory for the mode argument bound to slot Offset + 96. The argument offers the
        /// container's items as its choices and converts between raw T values and those items.
        /// </summary>
        private Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument<T> CreateGdc_26497_28_BLE_CyclicForwardMode<T>()
        {
            // The container is created from this key with the environment and text resources. Its
            // All list serves both as the lookup table for the conversions and as the list of
            // selectable entries.
            var enumContainer = new Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo<T>("gdc_26497_28_BLE_CyclicForwardMode",
                Environment, TextResourceManager);
            // The first conversion maps a raw value to the first item for which
            // EnumFieldConverter<T>.Equality<int> reports a match, and yields null through
            // FirstOrDefault when none does. The second maps an item back to T from its int Value.
            // Neither lambda uses its first parameter.
            return new Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 96],
                TextResourceManager,
                new TypedArgumentConversion<T, Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>>(
                    (a, v) => enumContainer.All
                        .FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new TypedArgumentConversion<Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_Item<T>, T>(
                    (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        /// <summary>
        /// Exposed as Int32, so the factory is instantiated with T = Int32 and raw values are
        /// compared as ints.
        /// </summary>
        public Gdc_26497_28_BLE_CyclicForwardMode_FormatInfo_ItemTypedArgument<Int32> Gdc_26497_28_BLE_CyclicForwardMode
        {
            // Creates the argument on the first read and caches it in the field; later reads
            // return the cached instance.
            get => _Gdc_26497_28_BLE_CyclicForwardMode ?? (_Gdc_26497_28_BLE_CyclicForwardMode = CreateGdc_26497_28_BLE_CyclicForwardMode<Int32>());
            // Writes through the backing field, not the getter, so the getter must have run first.
            // Only the Value is copied across through the TypedArgument<Int32> casts, and the
            // cached object itself is kept.
            set => ((TypedArgument<Int32>)_Gdc_26497_28_BLE_CyclicForwardMode).Value = ((TypedArgument<Int32>)value).Value; 
        }
        #endregion //Gdc_26497_28_BLE_CyclicForwardMode

        #region Gdc_26498_28_BLE_CyclicForwardIntervalMs

        /// <summary>
        /// The interval is a plain typed argument at slot Offset + 97, with no conversions or
        /// choice list.
        /// </summary>
        private TypedArgument<T> CreateGdc_26498_28_BLE_CyclicForwardIntervalMs<T>() => new TypedArgument<T>(Arguments[Offset + 97],
            TextResourceManager);
        public TypedArgument<Int64> Gdc_26498_28_BLE_CyclicForwardIntervalMs
        {
            // Created on first read and cached, in the same way as the mode argument.
            get => _Gdc_26498_28_BLE_CyclicForwardIntervalMs ?? (_Gdc_26498_28_BLE_CyclicForwardIntervalMs = CreateGdc_26498_28_BLE_CyclicForwardIntervalMs<Int64>());
            // Copies only Value into the cached instance and does not go through the getter, so
            // that getter must have been read at least once before this is assigned.
            set => _Gdc_26498_28_BLE_CyclicForwardIntervalMs.Value = value.Value; 
        }
        #endregion //Gdc_26498_28_BLE_CyclicForwardIntervalMs


        /// <summary>
        /// Count of slots this structure spans from Offset: the highest index used is Offset + 97,
        /// so the span is 98 slots.
        /// </summary>
        public int StructureLength => 98;

        #endregion PublicProperties

        #region Arguments

        /// <summary>
        /// Lists every argument in slot order: the measurement group's arguments, then the
        /// totaliser group's, then mode and interval. Because this is an iterator, nothing is
        /// created until it is enumerated.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading the property here builds the measurement group if needed, and its
                // ClassArguments are passed through in that group's own order.
                foreach (var arg in DeviceVariable_Measurements_ES.ClassArguments)
                    yield return arg;

                // Builds the totaliser group on demand and passes its arguments through after all
                // the measurement ones.
                foreach (var arg in DeviceVariable_Totalisers_ES.ClassArguments)
                    yield return arg;
                // Yields through the getter, so the cached instance is returned and is created
                // first if it does not exist yet.
                yield return Gdc_26497_28_BLE_CyclicForwardMode;
                // Goes through the interval getter, which ensures the cached instance exists
                // before it is yielded last.
                yield return Gdc_26498_28_BLE_CyclicForwardIntervalMs;
            }
        }

        /// <summary>
        /// Always an empty sequence: the iterator ends at once and supplies no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        #endregion //Arguments

        #region IMeasurementValuesServiceContract
        /// <summary>
        /// Held as a static field, so a single value is shared by every instance rather than being
        /// set per object.
        /// </summary>
        public static string ContractId = "MeasurementValuesService.EntryPoint";
        
        /// <summary>
        /// Starts as an empty sequence, and the private setter is used only by InitMeasurements.
        /// Readers therefore never get null here, even after the offset constructor alone.
        /// </summary>
        public IEnumerable<IMeasurementContract> MeasurementContracts { get; private set; } = Enumerable.Empty<IMeasurementContract>();
        /// <summary>
        /// Empty by default and replaced only by InitTotalizers, which runs from the context
        /// constructor.
        /// </summary>
        public IEnumerable<ITotalizerContract>   TotalizerContracts   { get; private set; } = Enumerable.Empty<ITotalizerContract>();

        /// <summary>
        /// A compile-time constant true, which AppHasCyclicSupport returns unchanged.
        /// </summary>
        public const   bool       CyclicMeasurementsSupport      = true;
        /// <summary>
        /// Fixed at 2 seconds; together with the two factors below, these are get-only values set
        /// by initializers and cannot change after construction.
        /// </summary>
        public TimeSpan           ReadMeasurementsInterval       { get; } = TimeSpan.FromSeconds(2);
        public int                UnitsSyncTimeSpanFactor        { get; } = 1;
        public int                TotalisersSyncTimeSpanFactor   { get; } = 1;
        /// <summary>
        /// Presents the cached Int32 mode argument under the combo-argument interface. Reading it
        /// creates the mode argument if it is not built yet.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CyclicTelegramMode => Gdc_26497_28_BLE_CyclicForwardMode;
        /// <summary>
        /// Returns the interval argument through its getter, so the first read creates it at slot
        /// Offset + 97.
        /// </summary>
        public TypedArgument<long> CyclicTelegramInterval => Gdc_26498_28_BLE_CyclicForwardIntervalMs;
        /// <summary>
        /// Mirrors the constant, so it always returns true.
        /// </summary>
        public   bool             AppHasCyclicSupport            => CyclicMeasurementsSupport;
        /// <summary>
        /// Returns null, not an empty sequence, so callers must check for null before enumerating.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments => null;

        #endregion IMeasurementValuesServiceContract

        #region Constructor

        /// <summary>
        /// Chains to the offset constructor with offset 0, so Offset is already set when the two
        /// Init calls read the lazy groups. Index 0 then makes Arguments[96] and Arguments[97] the
        /// mode and interval.
        /// </summary>
        public MeasurementValuesService(IHmiContractContext context) : this(context.Arguments,
            context.Environment, context.TextResourceManager, 0)
        {
            // Reading DeviceVariable_Measurements_ES inside this call builds and caches the
            // measurement group.
            InitMeasurements();
            // Builds the totaliser group on its first read. Neither Init method depends on the
            // other's result.
            InitTotalizers();
        }

        #endregion //Constructor

        #region Other Members

        /// <summary>
        /// Builds twelve measurement contracts, one for each sub-object of the measurement group,
        /// in the order they are exposed. Each takes the value argument's CommunicationId and a
        /// unit argument, then sets Value, RangeMin, RangeMax and the cyclic telegram mask. The
        /// Level and Pressure entries leave both range ends null. The corrected, temperature and
        /// conductivity entries read range arguments with shared names, but each from its own
        /// sub-object.
        /// </summary>
        private void InitMeasurements()
        {
            // Assigning the array replaces the empty default, and the array's order becomes the
            // order of MeasurementContracts.
            MeasurementContracts = new[]
            {
                new MeasurementContract(DeviceVariable_Measurements_ES.VolumeFlow_Measurement.VolumeFlow_Measurement.CommunicationId, DeviceVariable_Measurements_ES.VolumeFlow_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    // The same argument whose CommunicationId went to the constructor, which keeps
                    // each contract's id tied to the value it reports.
                    Value = DeviceVariable_Measurements_ES.VolumeFlow_Measurement.VolumeFlow_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.VolumeFlow_Measurement.Gdc_01688_28_SE_CONT_MIN_VFLOW,
                    RangeMax = DeviceVariable_Measurements_ES.VolumeFlow_Measurement.Gdc_01687_28_SE_CONT_MAX_VFLOW,
                    CyclicData = DeviceVariable_Measurements_ES.VolumeFlow_Measurement.VolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.CorrVolumeFlow_Measurement.CommunicationId, DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.CorrVolumeFlow_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.Gdc_01688_28_SE_CONT_MIN_VFLOW,
                    RangeMax = DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.Gdc_01687_28_SE_CONT_MAX_VFLOW,
                    CyclicData = DeviceVariable_Measurements_ES.CorrVolumeFlow_Measurement.CorrVolumeFlow_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.MassFlow_Measurement.MassFlow_Measurement.CommunicationId, DeviceVariable_Measurements_ES.MassFlow_Measurement.Gdc_42210_32_EinheitMassendurchfluss_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.MassFlow_Measurement.MassFlow_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.MassFlow_Measurement.Gdc_01695_28_SE_CONT_MIN_MFLOW,
                    RangeMax = DeviceVariable_Measurements_ES.MassFlow_Measurement.Gdc_01694_28_SE_CONT_MAX_MFLOW,
                    CyclicData = DeviceVariable_Measurements_ES.MassFlow_Measurement.MassFlow_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.CorrMassFlow_Measurement.CommunicationId, DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.Gdc_42210_32_EinheitMassendurchfluss_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.CorrMassFlow_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.Gdc_01695_28_SE_CONT_MIN_MFLOW,
                    RangeMax = DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.Gdc_01694_28_SE_CONT_MAX_MFLOW,
                    CyclicData = DeviceVariable_Measurements_ES.CorrMassFlow_Measurement.CorrMassFlow_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.FlowVelocity_Measurement.FlowVelocity_Measurement.CommunicationId, DeviceVariable_Measurements_ES.FlowVelocity_Measurement.Gdc_42202_32_EinheitGeschwindigkeit_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.FlowVelocity_Measurement.FlowVelocity_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.FlowVelocity_Measurement.Gdc_33161_32_SE_FLOW_LIMIT_MIN,
                    RangeMax = DeviceVariable_Measurements_ES.FlowVelocity_Measurement.Gdc_33160_32_SE_FLOW_LIMIT_MAX,
                    CyclicData = DeviceVariable_Measurements_ES.FlowVelocity_Measurement.FlowVelocity_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.CoilTemperature_Measurement.CoilTemperature_Measurement.CommunicationId, DeviceVariable_Measurements_ES.CoilTemperature_Measurement.Gdc_42214_32_EinheitTemperatur_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.CoilTemperature_Measurement.CoilTemperature_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.CoilTemperature_Measurement.Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0,
                    RangeMax = DeviceVariable_Measurements_ES.CoilTemperature_Measurement.Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0,
                    CyclicData = DeviceVariable_Measurements_ES.CoilTemperature_Measurement.CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.Conductivity_Measurement.Conductivity_Measurement.CommunicationId, DeviceVariable_Measurements_ES.Conductivity_Measurement.Gdc_42218_32_EinheitLeitfhigkeit_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.Conductivity_Measurement.Conductivity_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.Conductivity_Measurement.Gdc_33306_32_SE_COND_LIMIT_MIN,
                    RangeMax = DeviceVariable_Measurements_ES.Conductivity_Measurement.Gdc_33307_32_SE_COND_LIMIT_MAX,
                    CyclicData = DeviceVariable_Measurements_ES.Conductivity_Measurement.Conductivity_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.Level_Measurement.Level_Measurement.CommunicationId, DeviceVariable_Measurements_ES.Level_Measurement.Gdc_04400_32_unit_percent_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.Level_Measurement.Level_Measurement,
                    RangeMin = null,
                    RangeMax = null,
                    CyclicData = DeviceVariable_Measurements_ES.Level_Measurement.Level_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.Pressure_Measurement.Pressure_Measurement.CommunicationId, DeviceVariable_Measurements_ES.Pressure_Measurement.Gdc_42185_32_unit_pressure_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.Pressure_Measurement.Pressure_Measurement,
                    RangeMin = null,
                    RangeMax = null,
                    CyclicData = DeviceVariable_Measurements_ES.Pressure_Measurement.Pressure_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.Temperature_Measurement.Temperature_Measurement.CommunicationId, DeviceVariable_Measurements_ES.Temperature_Measurement.Gdc_42214_32_EinheitTemperatur_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.Temperature_Measurement.Temperature_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.Temperature_Measurement.Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0,
                    RangeMax = DeviceVariable_Measurements_ES.Temperature_Measurement.Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0,
                    CyclicData = DeviceVariable_Measurements_ES.Temperature_Measurement.Temperature_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.CompConductivity_Measurement.CompConductivity_Measurement.CommunicationId, DeviceVariable_Measurements_ES.CompConductivity_Measurement.Gdc_42218_32_EinheitLeitfhigkeit_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.CompConductivity_Measurement.CompConductivity_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.CompConductivity_Measurement.Gdc_33306_32_SE_COND_LIMIT_MIN,
                    RangeMax = DeviceVariable_Measurements_ES.CompConductivity_Measurement.Gdc_33307_32_SE_COND_LIMIT_MAX,
                    CyclicData = DeviceVariable_Measurements_ES.CompConductivity_Measurement.CompConductivity_Measurement_Forward_Cyclic_Telegram_Mask
                },
                new MeasurementContract(DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.ElectronicsTemp_Measurement.CommunicationId, DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.Gdc_42214_32_EinheitTemperatur_Clone_0)
                {
                    Value = DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.ElectronicsTemp_Measurement,
                    RangeMin = DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0,
                    RangeMax = DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0,
                    CyclicData = DeviceVariable_Measurements_ES.ElectronicsTemp_Measurement.ElectronicsTemp_Measurement_Forward_Cyclic_Telegram_Mask
                }
            };
        }

        /// <summary>
        /// Builds eight totaliser contracts: a mass entry and a volume entry for each of the
        /// counters C, B, D and A, in that order, with mass entries first. The two entries of a
        /// counter read start and stop arguments with the same names from their own sub-objects,
        /// while each has its own unit and float write argument. Every entry leaves RangeMin and
        /// RangeMax null.
        /// </summary>
        private void InitTotalizers()
        {
            // The array replaces the empty default of TotalizerContracts, and its order is the
            // order readers see.
            TotalizerContracts = new[]
            {
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_42199_32_EinheitMasse_Clone_0)
                {
                    // In all eight entries, SetTotalizer and ResetTotalizer point at the same
                    // float write argument, so nothing in this mapping tells a set apart from a
                    // reset.
                    Value = DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_10290_28_Cnt_C_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_10291_28_Cnt_C_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_10243_28_Cnt_C_Float_Mass_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_DispIO_Measurement.Gdc_10243_28_Cnt_C_Float_Mass_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_42199_32_EinheitMasse_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_06450_28_Cnt_B_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_06451_28_Cnt_B_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_06403_28_Cnt_B_Float_Mass_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Mass_IO2_Measurement.Gdc_06403_28_Cnt_B_Float_Mass_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_42199_32_EinheitMasse_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_10546_28_Cnt_D_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_10547_28_Cnt_D_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_10499_28_Cnt_D_Float_Mass_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Mass_DispIO_and_IO_Measurement.Gdc_10499_28_Cnt_D_Float_Mass_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_42199_32_EinheitMasse_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_42815_83_Set_Totaliser_Tot_3_Mass_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_06194_28_Cnt_A_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_06195_28_Cnt_A_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_06147_28_Cnt_A_Float_Mass_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Mass_IO2_Measurement.Gdc_06147_28_Cnt_A_Float_Mass_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_10290_28_Cnt_C_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_10291_28_Cnt_C_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_10243_28_Cnt_C_Float_Volume_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_DispIO_Measurement.Gdc_10243_28_Cnt_C_Float_Volume_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_42794_83_Set_Totaliser_B_Tot_1_Volume_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_06450_28_Cnt_B_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_06451_28_Cnt_B_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_06403_28_Cnt_B_Float_Volume_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser1_Volume_IO2_Measurement.Gdc_06403_28_Cnt_B_Float_Volume_Write                    
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_10546_28_Cnt_D_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_10547_28_Cnt_D_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_10499_28_Cnt_D_Float_Volume_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser2_Volume_DispIO_and_IO_Measurement.Gdc_10499_28_Cnt_D_Float_Volume_Write
                },
                new TotalizerContract(DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value.CommunicationId, DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_42198_32_EinheitVolumen_Clone_0)
                {
                    Value = DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_42814_83_Set_Totaliser_Tot_3_Volume_Value,
                    RangeMin = null,
                    RangeMax = null,
                    StartTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_06194_28_Cnt_A_Start,
                    StopTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_06195_28_Cnt_A_Stop,
                    SetTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_06147_28_Cnt_A_Float_Volume_Write,
                    ResetTotalizer = DeviceVariable_Totalisers_ES.Totaliser3_Volume_IO2_Measurement.Gdc_06147_28_Cnt_A_Float_Volume_Write
                }
            };
        }

        #endregion //Other Members
    }
}
