/*
 * Declares five HMI arguments of the Configuration service contract and the members that describe
 * the whole argument structure. Each argument is built on first read by a create method that wraps
 * the slot Arguments[Offset + n], and the property then caches it. The enum-style arguments also
 * get a format container that lists their allowed entries, plus two lambdas that map between raw
 * values and entries. StructureLength reports 116 slots and ClassArguments yields 116 arguments,
 * ending with the five defined here, which occupy slots Offset + 111 to Offset + 115.
 * TextResources contributes no entries.
 */
using System;
using System.Collections.Generic;

using HMI.Core;

using HMI.Core.ContractGeneration;

using HMI.Core.Services;

using Configuration.Service.Contract;

using TextResources;



namespace GALRADEX.ER1_0_0 {
    public partial class Configuration
       : ContractBase, IConfigurationServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies {
        #region HMI arguments

        /// <summary>
        /// Builds the argument over slot Offset + 111 with the entry list and converters for
        /// par_35004; T is int at the only call shown, in the property below.
        /// </summary>
        private Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_35004_QuicksetupApplicationType<T>() {
            // The format container is created once per call and held in an anonymous object, so
            // both lambdas and the last constructor argument share that one instance and its All
            // list.
            var boxingEnum = new {
                enumContainer = new Par_35004_QuicksetupApplicationType_FormatInfo<T>("par_35004",
                               Environment,
                               TextResourceManager)
            };

            // The first lambda resolves a raw value e to the entry in All whose Value matches it
            // under EnumFieldConverter<T>.Equality, or to the default when no entry matches. The
            // second turns an entry's Value into an int through ConvertFrom<int>. Neither lambda
            // reads its a parameter.
            return new Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 111],
                                                                    this.TextResourceManager,
                                                                    (a, e) => System.Linq.Enumerable.FirstOrDefault(boxingEnum.enumContainer.All, i => EnumFieldConverter<T>.Equality(e, i.Value)),
                                                                    (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                                                                    boxingEnum.enumContainer.All);
        }

        /// <summary>
        /// The first get creates and caches the argument, so later reads return the same instance
        /// bound to slot Offset + 111.
        /// </summary>
        public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> Par_35004_QuicksetupApplicationType {
            get { return _Par_35004_QuicksetupApplicationType ?? (_Par_35004_QuicksetupApplicationType = CreatePar_35004_QuicksetupApplicationType<int>()); }
            // Assignment copies only value.Value into the cached argument; the instance and its
            // slot binding stay the same, and any other state of the passed argument is not taken
            // over.
            set { _Par_35004_QuicksetupApplicationType.Value = value.Value; }
        }

        /// <summary>
        /// Follows the same pattern as the par_35004 factory, here for par_50448 over slot Offset +
        /// 112, with its own format container and entry list.
        /// </summary>
        private Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<T> CreatePar_50448_ReflectionValueManual<T>() {
            var boxingEnum = new {
                enumContainer = new Par_50448_ReflectionValueManual_FormatInfo<T>("par_50448",
                               Environment,
                               TextResourceManager)
            };

            return new Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 112],
                                                                    this.TextResourceManager,
                                                                    (a, e) => System.Linq.Enumerable.FirstOrDefault(boxingEnum.enumContainer.All, i => EnumFieldConverter<T>.Equality(e, i.Value)),
                                                                    (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                                                                    boxingEnum.enumContainer.All);
        }

        /// <summary>
        /// Reads and writes follow the same caching and value-copy rules as
        /// Par_35004_QuicksetupApplicationType.
        /// </summary>
        public Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<int> Par_50448_ReflectionValueManual {
            get { return _Par_50448_ReflectionValueManual ?? (_Par_50448_ReflectionValueManual = CreatePar_50448_ReflectionValueManual<int>()); }
            set { _Par_50448_ReflectionValueManual.Value = value.Value; }
        }

        /// <summary>
        /// Builds a plain typed argument over slot Offset + 113 with no entry list or converters;
        /// the only call shown uses double, so the value is numeric rather than chosen from a list.
        /// </summary>
        private TypedArgument<T> CreatePar_50449_ReflectionValueSlope<T>() {
            return new TypedArgument<T>(Arguments[Offset + 113],
                                        this.TextResourceManager);
        }

        /// <summary>
        /// Cached on first read; setting copies only the Value of the given argument into the
        /// cached instance.
        /// </summary>
        public TypedArgument<double> Par_50449_ReflectionValueSlope {
            get { return _Par_50449_ReflectionValueSlope ?? (_Par_50449_ReflectionValueSlope = CreatePar_50449_ReflectionValueSlope<double>()); }
            set { _Par_50449_ReflectionValueSlope.Value = value.Value; }
        }

        /// <summary>
        /// Numeric argument over slot Offset + 114, built the same way as the slope argument.
        /// </summary>
        private TypedArgument<T> CreatePar_50451_ReflectionValueOffset<T>() {
            return new TypedArgument<T>(Arguments[Offset + 114],
                                        this.TextResourceManager);
        }

        public TypedArgument<double> Par_50451_ReflectionValueOffset {
            get { return _Par_50451_ReflectionValueOffset ?? (_Par_50451_ReflectionValueOffset = CreatePar_50451_ReflectionValueOffset<double>()); }
            set { _Par_50451_ReflectionValueOffset.Value = value.Value; }
        }

        /// <summary>
        /// Enum-style factory for par_32602 over slot Offset + 115, the highest slot index used in
        /// this class.
        /// </summary>
        private Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<T> CreatePar_32602_DeviceCommunicationInterface<T>() {
            var boxingEnum = new {
                enumContainer = new Par_32602_DeviceCommunicationInterface_FormatInfo<T>("par_32602",
                               Environment,
                               TextResourceManager)
            };

            return new Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 115],
                                                                    this.TextResourceManager,
                                                                    (a, e) => System.Linq.Enumerable.FirstOrDefault(boxingEnum.enumContainer.All, i => EnumFieldConverter<T>.Equality(e, i.Value)),
                                                                    (a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value),
                                                                    boxingEnum.enumContainer.All);
        }

        /// <summary>
        /// Created and cached on first read like the other arguments; setting copies only the
        /// value.
        /// </summary>
        public Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<int> Par_32602_DeviceCommunicationInterface {
            get { return _Par_32602_DeviceCommunicationInterface ?? (_Par_32602_DeviceCommunicationInterface = CreatePar_32602_DeviceCommunicationInterface<int>()); }
            set { _Par_32602_DeviceCommunicationInterface.Value = value.Value; }
        }



        #endregion

        #region custom code

        /// <summary>
        /// 116 equals the highest slot index used here, 115, plus one, and it also equals the
        /// number of yields in ClassArguments.
        /// </summary>
        public int StructureLength { get { return 116; } }

        /// <summary>
        /// Yields the arguments one property read at a time, so enumerating the sequence also
        /// creates and caches any argument not built yet. Stopping early leaves the later ones
        /// unbuilt. There are 116 yields, matching StructureLength.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return UnitPar_50601_LengthUnit;
                yield return Par_50610_ShortTagName;
                yield return Par_50614_LongTagName;
                yield return Par_50000_TankHeight_mm;
                yield return Par_50002_BlockingDistance_mm;
                yield return Par_50004_TimeConstant_s;
                yield return Par_50006_EpsilonRProduct;
                yield return Par_50008_EpsilonRGas;
                yield return Par_50010_TrackingVelocity_m_mn;
                yield return Par_50012_TankBottomEnlargement_mm;
                yield return Par_50014_TankBottomOffset_mm;
                yield return Par_50016_ReferenceOffset_mm;
                yield return Par_50018_TankType;
                yield return Par_50019_EmptySpectrumEnable;
                yield return Par_50020_TankBottomManagementEnable;
                yield return Par_50021_OverfillEnable;
                yield return Par_50022_MultipleReflectionEnable;
                yield return Par_50023_MeasuringMode;
                yield return Par_50024_SensorAlgoStatusDelay;
                yield return Par_50025_AntennaType;
                yield return Par_50026_NumberSubBand;
                yield return Par_50027_NumberIntPoints;
                yield return Par_50028_HighPassFilterType;
                yield return Par_50029_MinimumPeakRequired;
                yield return Par_50031_OverfilThreshold;
                yield return Par_50033_MiniPlausibilityWindow_mm;
                yield return Par_50035_DeadBand_mm;
                yield return Par_50200_ManualCorrectOffset_mm;
                yield return Par_50202_ManualCorrectFactor;
                yield return Par_50204_PeakLostAlarmChoice;
                yield return Par_50205_TempOutOfRangeAlarmChoice;
                yield return Par_50206_OverfillAlarmChoice;
                yield return Par_50207_DirtyLensAlarmChoice;
                yield return Par_50208_RFBandSelection;
                yield return Par_50209_EventLogFilter;
                yield return Par_50210_LensPeakAmplitudeThreshold;
                yield return Par_50212_RadarSOCPostProcess;
                yield return Par_50213_TBM_LimitUp_mm;
                yield return Par_50215_TBM_LimitLow_mm;
                yield return Par_50400_CalibrationOffset_Band4GHz_mm;
                yield return Par_50402_CalibrationFactor_Band4GHz;
                yield return Par_50404_CalibrationOffset_Band2GHz_mm;
                yield return Par_50406_CalibrationFactor_Band2GHz;
                yield return Par_50408_CalibrationOffset_Band1GHz_mm;
                yield return Par_50410_CalibrationFactor_Band1GHz;
                yield return Par_50412_LinTable_Reference1_mm;
                yield return Par_50414_LinTable_Correction1_mm;
                yield return Par_50416_LinTable_Reference2_mm;
                yield return Par_50418_LinTable_Correction2_mm;
                yield return Par_50420_LinTable_Reference3_mm;
                yield return Par_50422_LinTable_Correction3_mm;
                yield return Par_50424_LinTable_Reference4_mm;
                yield return Par_50426_LinTable_Correction4_mm;
                yield return Par_50428_Max_TankHeight_mm;
                yield return Par_50430_DebugConnectionSpeed;
                yield return Par_50431_DebugData;
                yield return Par_50432_MeasurementPeriod_ms;
                yield return Par_50436_MaxDriftCurrentOutput;
                yield return Par_50438_DebugFloat_1;
                yield return Par_50440_DebugFloat_2;
                yield return Par_50442_DebugMaxBLEPower_0_1dBm;
                yield return Par_50443_DebugU16_2;
                yield return Par_50444_SearchLensRangeStart;
                yield return Par_50446_SearchLensRangeStop;
                yield return Par_50600_Totaliser1Function;
                yield return UnitPar_50604_TemperatureUnit;
                yield return Par_50630_Setup_Distance_0percent;
                yield return Par_35003_QuicksetupMediumType;
                yield return Par_50632_Setup_MeasuringRange;
                yield return Par_50634_ApplicationType;
                yield return Par_50635_BleTransmitPowerLevel;
                yield return Par_50636_BleStatusAvailblInScan;
                yield return Par_50645_Totaliser1Preset_L;
                yield return Par_50647_Totaliser1LowFlowCutOff;
                yield return Par_50649_DefaultVolumeUnit;
                yield return Par_50650_DefaultFlowUnit;
                yield return Par_50700_LocDisp_Language;
                yield return Par_50701_LocDisp_LengthUnit;
                yield return Par_50703_LocDisp_TotaliserUnit;
                yield return Par_50704_LocDisp_TemperatureUnit;
                yield return Par_50705_LocDisp_1stPage_Variable;
                yield return Par_50706_LocDisp_1stPage_DisplayFormat;
                yield return Par_50707_LocDisp_2ndPage_LineNumber;
                yield return Par_50708_LocDisp_2ndPage_1stVariable;
                yield return Par_50709_LocDisp_2ndPage_1stDisplayFormat;
                yield return Par_50710_LocDisp_2ndPage_2ndVariable;
                yield return Par_50711_LocDisp_2ndPage_2ndDisplayFormat;
                yield return Par_50712_LocDisp_2ndPage_3rdVariable;
                yield return Par_50713_LocDisp_2ndPage_3rtDisplayFormat;
                yield return Par_50714_LocDisp_Backlight;
                yield return Par_50715_LocDisp_Contrast;
                yield return Par_52000_CO_Output1Function_PV;
                yield return Par_52001_CO_OutputFunction_SV;
                yield return Par_52002_CO_OutputFunction_TV;
                yield return Par_52003_CO_OutputFunction_FV;
                yield return Par_52004_CO_Output1Range;
                yield return Par_52005_CO_Output1ErrorDelay;
                yield return Par_52006_CO_Output1ScaleMin;
                yield return Par_52008_CO_Output1ScaleMax;
                yield return Par_52011_HART_PreambleNumber;
                yield return Par_52012_HART_Date;
                yield return Par_52014_HART_LoopCurrentMode;
                yield return Par_52015_HART_Descriptor;
                yield return Par_52023_HART_Message;
                yield return Par_52039_HART_FinalAssemblyNumber;
                yield return Par_52041_HART_PVSensorSerialNumber;
                yield return Par_52043_FastStartup;
                yield return UnitPar_50603_TotaliserUnit;
                yield return Par_50037_FrequencyEstimator;
                yield return Par_50217_SensorNoSignalAlarmChoice;
                yield return Par_50218_SensorVoltageAlarmChoice;
                // These five yields sit at positions 111 to 115 counting from zero, the same
                // numbers as their slots Offset + 111 to Offset + 115.
                yield return Par_35004_QuicksetupApplicationType;
                yield return Par_50448_ReflectionValueManual;
                yield return Par_50449_ReflectionValueSlope;
                yield return Par_50451_ReflectionValueOffset;
                yield return Par_32602_DeviceCommunicationInterface;
            }
        }

        /// <summary>
        /// Yields an empty sequence, so a caller that enumerates it gets no items and no exception.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {
            get {
                yield break;
            }
        }

        #endregion // custom code

        /// <summary>
        /// Identifier string for this contract; as a static field it is shared by every
        /// Configuration instance and can be read without one.
        /// </summary>
        public static string ContractId = "Configuration.Service.EntryPoint";
    }
}
