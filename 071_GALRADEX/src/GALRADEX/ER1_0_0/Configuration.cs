using System;
using System.Linq;
using Configuration.Service.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  public partial class Configuration : ContractBase, IConfigurationServiceContract
  {    
    #region Argument fields
      /// <summary>
      /// Backing fields for the lazily created arguments. They are public, so code that writes them
      /// directly bypasses lazy creation and replaces the cached instance.
      /// </summary>
      public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
      public TypedArgument<string> _Par_50610_ShortTagName;
      public TypedArgument<string> _Par_50614_LongTagName;
      public TypedArgument<double> _Par_50000_TankHeight_mm;
      public TypedArgument<double> _Par_50002_BlockingDistance_mm;
      public TypedArgument<double> _Par_50004_TimeConstant_s;
      public TypedArgument<double> _Par_50006_EpsilonRProduct;
      public TypedArgument<double> _Par_50008_EpsilonRGas;
      public TypedArgument<double> _Par_50010_TrackingVelocity_m_mn;
      public TypedArgument<double> _Par_50012_TankBottomEnlargement_mm;
      public TypedArgument<double> _Par_50014_TankBottomOffset_mm;
      public TypedArgument<double> _Par_50016_ReferenceOffset_mm;
      public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> _Par_50018_TankType;
      public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> _Par_50019_EmptySpectrumEnable;
      public Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<int> _Par_50020_TankBottomManagementEnable;
      public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<int> _Par_50021_OverfillEnable;
      public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<int> _Par_50022_MultipleReflectionEnable;
      public Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<int> _Par_50023_MeasuringMode;
      public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<int> _Par_50024_SensorAlgoStatusDelay;
      public Par_50025_AntennaType_FormatInfo_ItemTypedArgument<int> _Par_50025_AntennaType;
      public TypedArgument<int> _Par_50026_NumberSubBand;
      public TypedArgument<int> _Par_50027_NumberIntPoints;
      public TypedArgument<int> _Par_50028_HighPassFilterType;
      public TypedArgument<double> _Par_50029_MinimumPeakRequired;
      public TypedArgument<double> _Par_50031_OverfilThreshold;
      public TypedArgument<double> _Par_50033_MiniPlausibilityWindow_mm;
      public TypedArgument<double> _Par_50035_DeadBand_mm;
      public TypedArgument<double> _Par_50200_ManualCorrectOffset_mm;
      public TypedArgument<double> _Par_50202_ManualCorrectFactor;
      public Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50204_PeakLostAlarmChoice;
      public Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50205_TempOutOfRangeAlarmChoice;
      public Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50206_OverfillAlarmChoice;
      public Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50207_DirtyLensAlarmChoice;
      public Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<int> _Par_50208_RFBandSelection;
      public Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<int> _Par_50209_EventLogFilter;
      public TypedArgument<double> _Par_50210_LensPeakAmplitudeThreshold;
      public TypedArgument<int> _Par_50212_RadarSOCPostProcess;
      public TypedArgument<double> _Par_50213_TBM_LimitUp_mm;
      public TypedArgument<double> _Par_50215_TBM_LimitLow_mm;
      public TypedArgument<double> _Par_50400_CalibrationOffset_Band4GHz_mm;
      public TypedArgument<double> _Par_50402_CalibrationFactor_Band4GHz;
      public TypedArgument<double> _Par_50404_CalibrationOffset_Band2GHz_mm;
      public TypedArgument<double> _Par_50406_CalibrationFactor_Band2GHz;
      public TypedArgument<double> _Par_50408_CalibrationOffset_Band1GHz_mm;
      public TypedArgument<double> _Par_50410_CalibrationFactor_Band1GHz;
      public TypedArgument<double> _Par_50412_LinTable_Reference1_mm;
      public TypedArgument<double> _Par_50414_LinTable_Correction1_mm;
      public TypedArgument<double> _Par_50416_LinTable_Reference2_mm;
      public TypedArgument<double> _Par_50418_LinTable_Correction2_mm;
      public TypedArgument<double> _Par_50420_LinTable_Reference3_mm;
      public TypedArgument<double> _Par_50422_LinTable_Correction3_mm;
      public TypedArgument<double> _Par_50424_LinTable_Reference4_mm;
      public TypedArgument<double> _Par_50426_LinTable_Correction4_mm;
      public TypedArgument<double> _Par_50428_Max_TankHeight_mm;
      public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<int> _Par_50430_DebugConnectionSpeed;
      public Par_50431_DebugData_FormatInfo_ItemTypedArgument<int> _Par_50431_DebugData;
      /// <summary>
      /// This is the only setting held as a long.
      /// </summary>
      public TypedArgument<long> _Par_50432_MeasurementPeriod_ms;
      public TypedArgument<double> _Par_50436_MaxDriftCurrentOutput;
      public TypedArgument<double> _Par_50438_DebugFloat_1;
      public TypedArgument<double> _Par_50440_DebugFloat_2;
      public TypedArgument<int> _Par_50442_DebugMaxBLEPower_0_1dBm;
      public TypedArgument<int> _Par_50443_DebugU16_2;
      public TypedArgument<double> _Par_50444_SearchLensRangeStart;
      public TypedArgument<double> _Par_50446_SearchLensRangeStop;
      public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> _Par_50600_Totaliser1Function;
      public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
      public TypedArgument<double> _Par_50630_Setup_Distance_0percent;
      public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> _Par_35003_QuicksetupMediumType;
      public TypedArgument<double> _Par_50632_Setup_MeasuringRange;
      public Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<int> _Par_50634_ApplicationType;
      public Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<int> _Par_50635_BleTransmitPowerLevel;
      public Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<int> _Par_50636_BleStatusAvailblInScan;
      public TypedArgument<double> _Par_50645_Totaliser1Preset_L;
      public TypedArgument<double> _Par_50647_Totaliser1LowFlowCutOff;
      public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> _Par_50649_DefaultVolumeUnit;
      public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> _Par_50650_DefaultFlowUnit;
      public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<int> _Par_50700_LocDisp_Language;
      public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> _Par_50701_LocDisp_LengthUnit;
      public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _Par_50703_LocDisp_TotaliserUnit;
      public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _Par_50704_LocDisp_TemperatureUnit;
      public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<int> _Par_50705_LocDisp_1stPage_Variable;
      public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50706_LocDisp_1stPage_DisplayFormat;
      public TypedArgument<int> _Par_50707_LocDisp_2ndPage_LineNumber;
      public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<int> _Par_50708_LocDisp_2ndPage_1stVariable;
      public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50709_LocDisp_2ndPage_1stDisplayFormat;
      public Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<int> _Par_50710_LocDisp_2ndPage_2ndVariable;
      public Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50711_LocDisp_2ndPage_2ndDisplayFormat;
      public Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<int> _Par_50712_LocDisp_2ndPage_3rdVariable;
      public Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<int> _Par_50713_LocDisp_2ndPage_3rtDisplayFormat;
      public Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<int> _Par_50714_LocDisp_Backlight;
      public TypedArgument<int> _Par_50715_LocDisp_Contrast;
      public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
      public Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<int> _Par_52001_CO_OutputFunction_SV;
      public Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<int> _Par_52002_CO_OutputFunction_TV;
      public Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<int> _Par_52003_CO_OutputFunction_FV;
      public Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<int> _Par_52004_CO_Output1Range;
      public Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<int> _Par_52005_CO_Output1ErrorDelay;
      public TypedArgument<double> _Par_52006_CO_Output1ScaleMin;
      public TypedArgument<double> _Par_52008_CO_Output1ScaleMax;
      public TypedArgument<int> _Par_52011_HART_PreambleNumber;
      /// <summary>
      /// The HART date is held as a DateTime, and every other setting is an int, long, double or
      /// string.
      /// </summary>
      public TypedArgument<DateTime> _Par_52012_HART_Date;
      public Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> _Par_52014_HART_LoopCurrentMode;
      public TypedArgument<string> _Par_52015_HART_Descriptor;
      public TypedArgument<string> _Par_52023_HART_Message;
      public TypedArgument<string> _Par_52039_HART_FinalAssemblyNumber;
      public TypedArgument<string> _Par_52041_HART_PVSensorSerialNumber;
      public Par_52043_FastStartup_FormatInfo_ItemTypedArgument<int> _Par_52043_FastStartup;
      public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
      public Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<int> _Par_50037_FrequencyEstimator;
      public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50217_SensorNoSignalAlarmChoice;
      public Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50218_SensorVoltageAlarmChoice;
      public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> _Par_35004_QuicksetupApplicationType;
      public Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<int> _Par_50448_ReflectionValueManual;
      public TypedArgument<double> _Par_50449_ReflectionValueSlope;
      public TypedArgument<double> _Par_50451_ReflectionValueOffset;
      public Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<int> _Par_32602_DeviceCommunicationInterface;
    #endregion

    /// <summary>
    /// This is created fresh for each contract instance and is never filled by the code here.
    /// </summary>
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();






    /// <summary>
    /// Offset is never set on this path, so it stays 0 and the argument positions start at the head
    /// of context.Arguments.
    /// </summary>
    public Configuration(IHmiContractContext context) : base(context.Arguments, context.Environment, context.TextResourceManager)
    {
      // The enhanced format is built over ClassArguments, so it sees the same argument objects the
      // properties wrap. The legacy format takes no arguments here.
      EnhancedFormat = new HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration.EnhancedImportExportFormat(ClassArguments);
      LegacyFormat = new HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration.LegacyImportExportFormat();
    }

    public IEnhancedImportExportFormat EnhancedFormat { get; }

    public ILegacyImportExportFormat LegacyFormat { get; }

    /// <summary>
    /// These pass the raw string through to the argument unchanged, so parsing and validation
    /// belong to the argument implementation.
    /// </summary>
    public void SetArgumentRawValue(IArgument argument, string value) { argument.SetRawValue(value); }

    public string GetArgumentRawValue(IArgument argument) { return argument.GetRawValue(); }

    /// <summary>
    /// Offset stays 0 unless the four-argument constructor is used.
    /// </summary>
    public int Offset {get;}
    /// <summary>
    /// This constructor leaves EnhancedFormat and LegacyFormat null, so callers that use it must
    /// not touch the import and export formats. Offset is the index of the first argument of this
    /// contract in the shared array, and every Create method adds its fixed position to it.
    /// </summary>
    public Configuration(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      Offset = offset;
    }

    #region Constructors
    UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
    {
      {
        var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager);

        // Index lambdas run in opposite directions: the first turns a string key into an item
        // through enumContainer.__fields and returns its Str, and the second casts an item back to
        // its proxy and returns its numeric Index. An unknown key makes the dictionary lookup
        // throw, so keys must match the names held by the container.
        return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    /// <summary>
    /// The getter creates the argument on first read and caches it in the public field; later reads
    /// return that same instance. The setter only copies Value into the cached argument and does
    /// not create it, so assigning before any read, or after the field was cleared, dereferences
    /// null.
    /// </summary>
    public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit { get => _UnitPar_50601_LengthUnit ?? (_UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>()); set { ((TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Plain settings wrap the slot directly, with no conversion between text and index.
    /// </summary>
    TypedArgument<T> CreatePar_50610_ShortTagName<T>()
    {
      // The positions run in declaration order: Offset+0 for the length unit, +1 for the short
      // tag, +2 for the long tag, and so on. Inserting a parameter shifts every later index, so
      // the list must stay in step with the order of the shared array. For example, with Offset =
      // 40 the tank height reads Arguments[43].
      return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
    }
    /// <summary>
    /// Unlike the enumerated properties, the setter here copies value.Value straight across with no
    /// cast. A null value or an uncreated backing field both throw.
    /// </summary>
    public TypedArgument<string> Par_50610_ShortTagName { get => _Par_50610_ShortTagName ?? (_Par_50610_ShortTagName = CreatePar_50610_ShortTagName<string>()); set { _Par_50610_ShortTagName.Value = value.Value; }}
    TypedArgument<T> CreatePar_50614_LongTagName<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
    }
    public TypedArgument<string> Par_50614_LongTagName { get => _Par_50614_LongTagName ?? (_Par_50614_LongTagName = CreatePar_50614_LongTagName<string>()); set { _Par_50614_LongTagName.Value = value.Value; }}
    TypedArgument<T> CreatePar_50000_TankHeight_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
    }
    /// <summary>
    /// The _mm suffix marks values held in millimetres in the raw argument. The display unit comes
    /// separately from UnitPar_50601_LengthUnit.
    /// </summary>
    public TypedArgument<double> Par_50000_TankHeight_mm { get => _Par_50000_TankHeight_mm ?? (_Par_50000_TankHeight_mm = CreatePar_50000_TankHeight_mm<double>()); set { _Par_50000_TankHeight_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50002_BlockingDistance_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+4], TextResourceManager);
    }
    public TypedArgument<double> Par_50002_BlockingDistance_mm { get => _Par_50002_BlockingDistance_mm ?? (_Par_50002_BlockingDistance_mm = CreatePar_50002_BlockingDistance_mm<double>()); set { _Par_50002_BlockingDistance_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50004_TimeConstant_s<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+5], TextResourceManager);
    }
    public TypedArgument<double> Par_50004_TimeConstant_s { get => _Par_50004_TimeConstant_s ?? (_Par_50004_TimeConstant_s = CreatePar_50004_TimeConstant_s<double>()); set { _Par_50004_TimeConstant_s.Value = value.Value; }}
    TypedArgument<T> CreatePar_50006_EpsilonRProduct<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+6], TextResourceManager);
    }
    public TypedArgument<double> Par_50006_EpsilonRProduct { get => _Par_50006_EpsilonRProduct ?? (_Par_50006_EpsilonRProduct = CreatePar_50006_EpsilonRProduct<double>()); set { _Par_50006_EpsilonRProduct.Value = value.Value; }}
    TypedArgument<T> CreatePar_50008_EpsilonRGas<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+7], TextResourceManager);
    }
    public TypedArgument<double> Par_50008_EpsilonRGas { get => _Par_50008_EpsilonRGas ?? (_Par_50008_EpsilonRGas = CreatePar_50008_EpsilonRGas<double>()); set { _Par_50008_EpsilonRGas.Value = value.Value; }}
    TypedArgument<T> CreatePar_50010_TrackingVelocity_m_mn<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+8], TextResourceManager);
    }
    public TypedArgument<double> Par_50010_TrackingVelocity_m_mn { get => _Par_50010_TrackingVelocity_m_mn ?? (_Par_50010_TrackingVelocity_m_mn = CreatePar_50010_TrackingVelocity_m_mn<double>()); set { _Par_50010_TrackingVelocity_m_mn.Value = value.Value; }}
    TypedArgument<T> CreatePar_50012_TankBottomEnlargement_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+9], TextResourceManager);
    }
    public TypedArgument<double> Par_50012_TankBottomEnlargement_mm { get => _Par_50012_TankBottomEnlargement_mm ?? (_Par_50012_TankBottomEnlargement_mm = CreatePar_50012_TankBottomEnlargement_mm<double>()); set { _Par_50012_TankBottomEnlargement_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50014_TankBottomOffset_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+10], TextResourceManager);
    }
    public TypedArgument<double> Par_50014_TankBottomOffset_mm { get => _Par_50014_TankBottomOffset_mm ?? (_Par_50014_TankBottomOffset_mm = CreatePar_50014_TankBottomOffset_mm<double>()); set { _Par_50014_TankBottomOffset_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50016_ReferenceOffset_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+11], TextResourceManager);
    }
    public TypedArgument<double> Par_50016_ReferenceOffset_mm { get => _Par_50016_ReferenceOffset_mm ?? (_Par_50016_ReferenceOffset_mm = CreatePar_50016_ReferenceOffset_mm<double>()); set { _Par_50016_ReferenceOffset_mm.Value = value.Value; }}
    /// <summary>
    /// Each enumerated setting follows the same pattern as the length unit: its own container type,
    /// its own ID string ("par_" plus the number), and the next consecutive position.
    /// </summary>
    Par_50018_TankType_FormatInfo_ItemTypedArgument<T> CreatePar_50018_TankType<T>()
    {
      {
        var enumContainer = new Par_50018_TankType_FormatInfo<T>("par_50018", Environment, TextResourceManager);

        // The spacing inside "Offset + 12" differs from the plain setting methods, but the
        // numbering continues the same sequence: position 11 is the reference offset and 12 is the
        // tank type.
        return new Par_50018_TankType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 12], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    /// <summary>
    /// The setter casts both sides to TypedArgument&lt;int&gt; so that the raw integer index is
    /// copied, not the item object. Both the cached field and value must be non-null.
    /// </summary>
    public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> Par_50018_TankType { get => _Par_50018_TankType ?? (_Par_50018_TankType = CreatePar_50018_TankType<int>()); set { ((TypedArgument<int>)_Par_50018_TankType).Value = ((TypedArgument<int>)value).Value; }}
    Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50019_EmptySpectrumEnable<T>()
    {
      {
        var enumContainer = new Par_50019_EmptySpectrumEnable_FormatInfo<T>("par_50019", Environment, TextResourceManager);

        return new Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 13], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> Par_50019_EmptySpectrumEnable { get => _Par_50019_EmptySpectrumEnable ?? (_Par_50019_EmptySpectrumEnable = CreatePar_50019_EmptySpectrumEnable<int>()); set { ((TypedArgument<int>)_Par_50019_EmptySpectrumEnable).Value = ((TypedArgument<int>)value).Value; }}
    Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50020_TankBottomManagementEnable<T>()
    {
      {
        var enumContainer = new Par_50020_TankBottomManagementEnable_FormatInfo<T>("par_50020", Environment, TextResourceManager);

        return new Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 14], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<int> Par_50020_TankBottomManagementEnable { get => _Par_50020_TankBottomManagementEnable ?? (_Par_50020_TankBottomManagementEnable = CreatePar_50020_TankBottomManagementEnable<int>()); set { ((TypedArgument<int>)_Par_50020_TankBottomManagementEnable).Value = ((TypedArgument<int>)value).Value; }}
    Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50021_OverfillEnable<T>()
    {
      {
        var enumContainer = new Par_50021_OverfillEnable_FormatInfo<T>("par_50021", Environment, TextResourceManager);

        return new Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 15], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<int> Par_50021_OverfillEnable { get => _Par_50021_OverfillEnable ?? (_Par_50021_OverfillEnable = CreatePar_50021_OverfillEnable<int>()); set { ((TypedArgument<int>)_Par_50021_OverfillEnable).Value = ((TypedArgument<int>)value).Value; }}
    Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50022_MultipleReflectionEnable<T>()
    {
      {
        var enumContainer = new Par_50022_MultipleReflectionEnable_FormatInfo<T>("par_50022", Environment, TextResourceManager);

        return new Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 16], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<int> Par_50022_MultipleReflectionEnable { get => _Par_50022_MultipleReflectionEnable ?? (_Par_50022_MultipleReflectionEnable = CreatePar_50022_MultipleReflectionEnable<int>()); set { ((TypedArgument<int>)_Par_50022_MultipleReflectionEnable).Value = ((TypedArgument<int>)value).Value; }}
    Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T> CreatePar_50023_MeasuringMode<T>()
    {
      {
        var enumContainer = new Par_50023_MeasuringMode_FormatInfo<T>("par_50023", Environment, TextResourceManager);

        return new Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 17], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<int> Par_50023_MeasuringMode { get => _Par_50023_MeasuringMode ?? (_Par_50023_MeasuringMode = CreatePar_50023_MeasuringMode<int>()); set { ((TypedArgument<int>)_Par_50023_MeasuringMode).Value = ((TypedArgument<int>)value).Value; }}
    #endregion
  }
}
