namespace GALRADEX.ER1_0_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Base.Communication;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.Services;
    using HMI.Core.Services.Measurements;
    using HMI.Runtime.Mobile;
    using TextResources;
    using global::MeasurementValuesService.Contract;

    /// <summary>
    /// Measurement values service: provides the measurements and totalisers of the device.
    /// </summary>
    public class MeasurementValuesService : ContractBase, IMeasurementValuesServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
    {
        /// <summary>
        /// Backing field of the DeviceVariable_Measurements_ES service argument.
        /// </summary>
        public DeviceVariable_Measurements_ES _DeviceVariable_Measurements_ES;
        /// <summary>
        /// Backing field of the DeviceVariable_Totalisers_ES service argument.
        /// </summary>
        public DeviceVariable_Totalisers_ES _DeviceVariable_Totalisers_ES;
        /// <summary>
        /// Backing field of the DeviceVariable_Diagnostics_ES service argument.
        /// </summary>
        public DeviceVariable_Diagnostics_ES _DeviceVariable_Diagnostics_ES;
        /// <summary>
        /// Backing field of the ChartDataProviders_ES service argument.
        /// </summary>
        public ChartDataProviders_ES _ChartDataProviders_ES;
        /// <summary>
        /// Backing field of the RecordingBlockProviders_ES service argument.
        /// </summary>
        public RecordingBlockProviders_ES _RecordingBlockProviders_ES;
        /// <summary>
        /// Backing field of the Par_32519_GDC_CNumberRaw class argument.
        /// </summary>
        public TypedArgument<string> _Par_32519_GDC_CNumberRaw;
        /// <summary>
        /// Backing field of the MeasurementValuesService_CRITICALPARAMETERS_ES service argument.
        /// </summary>
        public MeasurementValuesService_CRITICALPARAMETERS_ES _MeasurementValuesService_CRITICALPARAMETERS_ES;
        /// <summary>
        /// This app does not support cyclic reading of measurements.
        /// </summary>
        public const bool CyclicMeasurementsSupport = false;

        /// <summary>
        /// The id of this contract.
        /// </summary>
        public static string ContractId = "MeasurementValuesService.EntryPoint";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="arguments">The arguments of this contract.</param>
        /// <param name="environment">The environment of this contract.</param>
        /// <param name="textResourceManager">The text resource manager for this contract.</param>
        /// <param name="offset">The offset of the first argument of this contract.</param>
        public MeasurementValuesService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // Offset is the index of this contract's first argument in the shared argument array;
            // every child service below adds its own fixed distance to it.
            Offset = offset;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="context">The context needed by a Contract</param>
        public MeasurementValuesService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Both init methods must run before the loop below, because the loop walks
            // MeasurementContracts, which is empty until InitMeasurements replaces it.
            this.InitMeasurements();
            this.InitTotalizers();

            foreach (var measurementContract in this.MeasurementContracts)
            {
                // Every measurement receives the same status container, which the
                // SupportedQualityStatuses getter creates on first use.
                measurementContract.InitializeQualityStatusContainer(this.SupportedQualityStatuses);
            }

            // Reading the provider ids here forces the child services to be created during
            // construction, so a short argument array fails at startup and not later.
            this.ChartDataProviderIds = new string[]
                {
                    this.ChartDataProviders_ES.SpectrumServiceProviderId.Value,
                };

            this.RecordingBlockProviderIds = new string[]
                {
                    this.RecordingBlockProviders_ES.ConfigurationProviderId.Value,
                    this.RecordingBlockProviders_ES.ConversionTableServiceProviderId.Value,
                    this.RecordingBlockProviders_ES.ImportExportServiceProviderId.Value,
                    this.RecordingBlockProviders_ES.DeviceIdentificationServiceProviderId.Value,
                };

            // Only the raw number argument is listed for compatibility;
            // DecodeDeviceCompatibilityId shortens its value when the id is requested.
            this.DeviceCompatibilityArguments = new List<IArgument> { this.Par_32519_GDC_CNumberRaw };

            // Define critical arguments
            this.CriticalArguments.Append(CriticalArguments.Trigger.ServiceStart, this.MeasurementValuesService_CRITICALPARAMETERS_ES.MeasurementValuesService_CRITICALPARAMETERS_ServiceStart.ClassArguments);
            // The same critical-parameter service supplies two argument sets: one checked when the
            // service starts and one checked on demand.
            this.CriticalArguments.Append(CriticalArguments.Trigger.OnDemand, this.MeasurementValuesService_CRITICALPARAMETERS_ES.MeasurementValuesService_CRITICALPARAMETERS_OnDemand.ClassArguments);
        }
        public int Offset { get; }

        /// <summary>
        /// A list of all available measurements used by the library.
        /// </summary>
        public IEnumerable<IMeasurementContract> MeasurementContracts { get; private set; } = Enumerable.Empty<IMeasurementContract>();

        /// <summary>
        /// A list of all available totalizers used by the library.
        /// </summary>
        public IEnumerable<ITotalizerContract> TotalizerContracts { get; private set; } = Enumerable.Empty<ITotalizerContract>();

        /// <summary>
        /// Gets the critical arguments for this MeasurementValuesService.
        /// </summary>
        public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

        /// <summary>
        /// Returns the argument with Offset 0 from
        /// service DeviceVariable_Measurements_ES.
        /// </summary>
        public DeviceVariable_Measurements_ES DeviceVariable_Measurements_ES
        {
            get
            {
                // Child services are created once on first access and cached; they all share this
                // contract's Arguments array.
                return this._DeviceVariable_Measurements_ES ??
                    (this._DeviceVariable_Measurements_ES = new DeviceVariable_Measurements_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 41 from
        /// service DeviceVariable_Totalisers_ES.
        /// </summary>
        public DeviceVariable_Totalisers_ES DeviceVariable_Totalisers_ES
        {
            get
            {
                // The totalisers start at 41 because the measurements block before them reports a
                // StructureLength of 41 (positions 0 to 40).
                return this._DeviceVariable_Totalisers_ES ??
                    (this._DeviceVariable_Totalisers_ES = new DeviceVariable_Totalisers_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 41));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 52 from
        /// service DeviceVariable_Diagnostics_ES.
        /// </summary>
        public DeviceVariable_Diagnostics_ES DeviceVariable_Diagnostics_ES
        {
            get
            {
                return this._DeviceVariable_Diagnostics_ES ??
                    (this._DeviceVariable_Diagnostics_ES = new DeviceVariable_Diagnostics_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 52));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 56 from
        /// service ChartDataProviders_ES.
        /// </summary>
        public ChartDataProviders_ES ChartDataProviders_ES
        {
            get
            {
                return this._ChartDataProviders_ES ??
                    (this._ChartDataProviders_ES = new ChartDataProviders_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 56));
            }
        }

        /// <summary>
        /// Returns the argument with Offset 57 from
        /// service RecordingBlockProviders_ES.
        /// </summary>
        public RecordingBlockProviders_ES RecordingBlockProviders_ES
        {
            get
            {
                return this._RecordingBlockProviders_ES ??
                    (this._RecordingBlockProviders_ES = new RecordingBlockProviders_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 57));
            }
        }

        private TypedArgument<T> CreatePar_32519_GDC_CNumberRaw<T>()
        {
            // Offset 61 lies between the recording providers at 57 and the critical parameters at
            // 62, so the recording block fills positions 57 to 60.
            return new TypedArgument<T>(this.Arguments[Offset + 61], this.TextResourceManager);
        }

        /// <summary>
        /// Returns the argument with Offset 61.
        /// </summary>
        public TypedArgument<string> Par_32519_GDC_CNumberRaw
        {
            get
            {
                return this._Par_32519_GDC_CNumberRaw ?? (this._Par_32519_GDC_CNumberRaw = this.CreatePar_32519_GDC_CNumberRaw<string>());
            }
            // The setter copies only the value into an argument that already exists; it uses the
            // backing field directly, so the getter has to have run before it.
            set { this._Par_32519_GDC_CNumberRaw.Value = value.Value; }
        }

        /// <summary>
        /// Returns the argument with Offset 62 from
        /// service MeasurementValuesService_CRITICALPARAMETERS_ES.
        /// </summary>
        public MeasurementValuesService_CRITICALPARAMETERS_ES MeasurementValuesService_CRITICALPARAMETERS_ES
        {
            get
            {
                return this._MeasurementValuesService_CRITICALPARAMETERS_ES ??
                    (this._MeasurementValuesService_CRITICALPARAMETERS_ES = new MeasurementValuesService_CRITICALPARAMETERS_ES(this.Arguments, this.Environment, this.TextResourceManager, Offset + 62));
            }
        }

        /// <summary>
        /// Gets the number of variables needed or generated by the service.
        /// </summary>
        public int StructureLength { get { return 77; } }

        /// <summary>
        /// All arguments needed by this service.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The order of arguments here follows the ascending offsets of the child services,
                // with the single raw number argument placed between the recording providers and
                // the critical parameters.
                foreach (var a in this.DeviceVariable_Measurements_ES.ClassArguments) { yield return a; }
                foreach (var b in this.DeviceVariable_Totalisers_ES.ClassArguments) { yield return b; }
                foreach (var c in this.DeviceVariable_Diagnostics_ES.ClassArguments) { yield return c; }
                foreach (var d in this.ChartDataProviders_ES.ClassArguments) { yield return d; }
                foreach (var e in this.RecordingBlockProviders_ES.ClassArguments) { yield return e; }
                yield return this.Par_32519_GDC_CNumberRaw;
                foreach (var f in this.MeasurementValuesService_CRITICALPARAMETERS_ES.ClassArguments) { yield return f; }
            }
        }

        /// <summary>
        /// All text resources needed or owned by this contract.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Note: the interfaces of the child services already contain
                // all their text resources.
                yield break;
            }
        }

        /// <summary>
        /// Gets the list of available cyclic telegram modes. Not used by this app.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CyclicTelegramMode
        {
            // A null return means the cyclic telegram mode is not offered, which matches
            // CyclicMeasurementsSupport being false.
            get { return null; }
        }

        /// <summary>
        /// Gets the cyclic telegram interval in milliseconds (ms). Not used by this app.
        /// </summary>
        public TypedArgument<long> CyclicTelegramInterval
        {
            get { return null; }
        }

        /// <summary>
        /// Gets a value indicating whether this app supports cyclic communication.
        /// </summary>
        public bool AppHasCyclicSupport
        {
            get { return CyclicMeasurementsSupport; }
        }

        /// <summary>
        /// All Arguments to collect all measurements.
        /// </summary>
        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the interval in which the Measurement service reads measurements
        /// from the currently connected device (2 seconds).
        /// </summary>
        public TimeSpan ReadMeasurementsInterval
        {
            // Measurements are polled every 2 seconds; the units and totaliser factors of 1 below
            // keep their sync on this same interval.
            get { return TimeSpan.FromSeconds(2); }
        }

        /// <summary>
        /// Gets the units syncronization factor.
        /// </summary>
        public int UnitsSyncTimeSpanFactor
        {
            get { return 1; }
        }

        /// <summary>
        /// Gets the totalisers syncronization factor.
        /// </summary>
        public int TotalisersSyncTimeSpanFactor
        {
            get { return 1; }
        }


        MeasurementQualityStatus qualityStatuses;
        /// <summary>
        /// The container is created lazily with this contract's text resource manager and then
        /// reused for every measurement.
        /// </summary>
        public QualityStatusContainer SupportedQualityStatuses { get { return qualityStatuses ?? (qualityStatuses = new MeasurementQualityStatus(this.TextResourceManager)); } }

        /// <summary>
        /// The ids of the chart data providers of this service.
        /// Chart related dynamic data might be derived from these services.
        /// </summary>
        public IEnumerable<string> ChartDataProviderIds { get; }

        /// <summary>
        /// The ids of the <see cref="IRecordingBlockProvider"/> of this service.
        /// Defines which services have to be merged into recordings.
        /// </summary>
        public IEnumerable<string> RecordingBlockProviderIds { get; }

        /// <summary>
        /// Gets the number of measure loops the measurements shall be stored to csv after. 0 means save and share feature is disabled.
        /// </summary>
        public int SaveAfterNumberOfReads { get { return 0; } }
        /// <summary>
        /// Gets the 'PlayMode' of the service. No records will be generated in 'StopPlayback' mode.
        /// </summary>
        public global::MeasurementValuesService.Contract.ServiceModel.PlayMode PlayerMode { get { return global::MeasurementValuesService.Contract.ServiceModel.PlayMode.StopPlayback; } }
        /// <summary>
        /// Whether only active measurements will be recorded into session
        /// </summary>
        public bool RecordsOnlyActiveMeasurements { get { return false; } }
        /// <summary>
        /// How oftern `StartRecordOrSaveAndShare` should be saved into session, every 3rd, 2nd, every or never.
        /// </summary>
        public int SavingPace { get { return -1; } }
        /// <summary>
        /// Gets device compatibility arguments
        /// </summary>
        public IEnumerable<IArgument> DeviceCompatibilityArguments { get; }

        /// <summary>
        /// Creates the contracts of all measurements provided by this service.
        /// </summary>
        private void InitMeasurements()
        {
            var measurements = this.DeviceVariable_Measurements_ES;
            // The four conversion-table measurements share one unit, status, minimum and maximum
            // from the conversion configuration; they differ only in value and labels.
            var conversion = measurements.ConversionConfiguration;
            var diagnostics = this.DeviceVariable_Diagnostics_ES;

            // The order of this array sets the order in which MeasurementContracts lists the
            // measurements.
            this.MeasurementContracts = new MeasurementContract[]
                {
                    new MeasurementContract(measurements.SensorElecTemperature.Measurement_UniqueId_SensorElecTemperature.Value)
                    {
                        // Temperature and reflection have no RangeMin or RangeMax, and the two
                        // current-output entries have neither unit nor status; they only carry the
                        // Diagnostics category.
                        Value = measurements.SensorElecTemperature.MnuEp_Sensor_Temp_2618,
                        Unit = measurements.SensorElecTemperature.UnitPar_50604_TemperatureUnit,
                        MeasurementStatus = measurements.SensorElecTemperature.Par_42049_TemperatureStatus,
                    },
                    new MeasurementContract(measurements.Distance.Measurement_UniqueId_Distance.Value)
                    {
                        Value = measurements.Distance.MnuEp_Distance_1838,
                        Unit = measurements.Distance.UnitPar_50601_LengthUnit_Clone_0,
                        MeasurementStatus = measurements.Distance.Par_42043_DistanceStatus,
                        RangeMin = measurements.Distance.Par_31004_DistanceMin,
                        RangeMax = measurements.Distance.Par_31006_DistanceMax,
                    },
                    new MeasurementContract(measurements.Level.Measurement_UniqueId_Level.Value)
                    {
                        Value = measurements.Level.MnuEp_Level_1837,
                        Unit = measurements.Level.UnitPar_50601_LengthUnit_Clone_0,
                        MeasurementStatus = measurements.Level.Par_42042_LevelStatus,
                        RangeMin = measurements.Level.Par_31000_LevelMin,
                        RangeMax = measurements.Level.Par_31002_LevelMax,
                    },
                    new MeasurementContract(measurements.ConversionVolume.Measurement_UniqueId_ConversionVolume.Value)
                    {
                        Value = measurements.ConversionVolume.MnuEp_Volume_1840,
                        Unit = conversion.UnitPar_50602_ConversionTableUnit,
                        MeasurementStatus = conversion.Par_42044_ConversionStatus,
                        LabelSource = measurements.ConversionVolume.Measurements_ConversionVolume_Labels,
                        RangeMin = conversion.Par_31008_ConversionMin,
                        RangeMax = conversion.Par_31010_ConversionMax,
                    },
                    new MeasurementContract(measurements.ConversionFlow.Measurement_UniqueId_ConversionFlow.Value)
                    {
                        Value = measurements.ConversionFlow.MnuEp_Flow_3309,
                        Unit = conversion.UnitPar_50602_ConversionTableUnit,
                        MeasurementStatus = conversion.Par_42044_ConversionStatus,
                        LabelSource = measurements.ConversionFlow.Measurements_ConversionFlow_Labels,
                        RangeMin = conversion.Par_31008_ConversionMin,
                        RangeMax = conversion.Par_31010_ConversionMax,
                    },
                    new MeasurementContract(measurements.ConversionLevel.Measurement_UniqueId_ConversionLevel.Value)
                    {
                        Value = measurements.ConversionLevel.MnuEp_Level_Conversion_3310,
                        Unit = conversion.UnitPar_50602_ConversionTableUnit,
                        MeasurementStatus = conversion.Par_42044_ConversionStatus,
                        LabelSource = measurements.ConversionLevel.Measurements_ConversionLevel_Labels,
                        RangeMin = conversion.Par_31008_ConversionMin,
                        RangeMax = conversion.Par_31010_ConversionMax,
                    },
                    new MeasurementContract(measurements.UllageConversionVolume.Measurement_UniqueId_UllageConversionVolume.Value)
                    {
                        Value = measurements.UllageConversionVolume.MnuEp_Ullage_Volume_1843,
                        Unit = conversion.UnitPar_50602_ConversionTableUnit,
                        MeasurementStatus = conversion.Par_42044_ConversionStatus,
                        LabelSource = measurements.UllageConversionVolume.Measurements_UllageConversionVolume_Labels,
                        RangeMin = conversion.Par_31008_ConversionMin,
                        RangeMax = conversion.Par_31010_ConversionMax,
                    },
                    new MeasurementContract(measurements.UllageConversionLevel.Measurement_UniqueId_UllageConversionLevel.Value)
                    {
                        Value = measurements.UllageConversionLevel.MnuEp_Ullage_Level_Conversion_3313,
                        Unit = conversion.UnitPar_50602_ConversionTableUnit,
                        MeasurementStatus = conversion.Par_42044_ConversionStatus,
                        LabelSource = measurements.UllageConversionLevel.Measurements_UllageConversionLevel_Labels,
                        RangeMin = conversion.Par_31008_ConversionMin,
                        RangeMax = conversion.Par_31010_ConversionMax,
                    },
                    new MeasurementContract(measurements.Reflection.Measurement_UniqueId_Reflection.Value)
                    {
                        Value = measurements.Reflection.MnuEp_Reflection_1613,
                        MeasurementStatus = measurements.Reflection.Par_42046_ReflectionStatus,
                    },
                    new MeasurementContract(diagnostics.CurrentOutput_mA.Measurement_UniqueId_CurrentOutput_mA.Value)
                    {
                        Value = diagnostics.CurrentOutput_mA.MnuEp_Current_Output_mA_2887,
                        Category = MeasurementCategory.DiagnosticValue,
                    },
                    new MeasurementContract(diagnostics.CurrentOutput_pct.Measurement_UniqueId_CurrentOutput_pct.Value)
                    {
                        Value = diagnostics.CurrentOutput_pct.MnuEp_Current_Output_Percent_2888,
                        Category = MeasurementCategory.DiagnosticValue,
                    },
                };
        }

        /// <summary>
        /// Creates the contracts of all totalisers provided by this service.
        /// </summary>
        private void InitTotalizers()
        {
            var totalisers = this.DeviceVariable_Totalisers_ES;

            // Only Totaliser1 has start and stop arguments; the global totaliser can only be set,
            // and doing so requires the Expert role instead of Operator.
            this.TotalizerContracts = new List<ITotalizerContract>
                {
                    new TotalizerContract(totalisers.TotaliserGlobal.Measurement_UniqueId_TotaliserGlobal.Value)
                    {
                        Value = totalisers.TotaliserGlobal.MnuEp_Global_Totaliser_3245,
                        Unit = totalisers.TotaliserGlobal.UnitPar_50603_TotaliserUnit,
                        SetTotalizer = totalisers.TotaliserGlobal.Par_36020_TotaliserGlobal_ValueToSet,
                        RequiredRoleForManualControl = AccessRole.Expert,
                    },
                    new TotalizerContract(totalisers.Totaliser1.Measurement_UniqueId_Totaliser1.Value)
                    {
                        Value = totalisers.Totaliser1.MnuEp_Totaliser_1_2617,
                        Unit = totalisers.Totaliser1.UnitPar_50603_TotaliserUnit,
                        StartTotalizer = totalisers.Totaliser1.Par_60164_QuickOp_OP_TOTALISER_1_START,
                        StopTotalizer = totalisers.Totaliser1.Par_60165_QuickOp_OP_TOTALISER_1_STOP,
                        SetTotalizer = totalisers.Totaliser1.Par_36022_Totaliser1_ValueToSet,
                        RequiredRoleForManualControl = AccessRole.Operator,
                    },
                };
        }

        /// <summary>
        /// Returns the device compatibility id
        /// </summary>
        public string DecodeDeviceCompatibilityId()
        {
            // The result is the first five characters of the raw number; if the value is shorter
            // than five characters or null, Substring throws and the unchanged value is returned,
            // so null stays null and "C12" stays "C12".
            string cNumber = Par_32519_GDC_CNumberRaw.Value;

            try
            {
                cNumber = cNumber.Substring(0, 5);
            } catch (Exception) { }

            return cNumber;
        }
    }
}
