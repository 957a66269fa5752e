/*
 * Exposes a device's configuration parameters to an HMI configuration contract as typed wrappers
 * over one flat argument list, all built on demand. Each public property creates its wrapper on
 * first read from Arguments[Offset + n] and caches it in the matching public field. A later
 * assignment copies only the incoming wrapper's Value into that cached wrapper. Enumerated
 * parameters also get a FormatInfo container of selectable items and two converters, one from raw
 * value to item and one from item back to raw value. The Get_..._FormatInfo_Item methods build
 * standalone binder commands with the same item conversions for an element user. Offset, fixed at
 * construction, shifts every slot index.
 */
using System;
using System.Linq;
using System.Resources;
using Configuration.Service.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel;
using TextResources;

namespace GALRADEX.ER1_0_0
{
  public partial class Configuration : ContractBase, IConfigurationServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
  {    
    #region Argument fields
      /// <summary>
      /// Public backing fields for the properties below. Each stays null until its property getter
      /// first runs or outside code assigns it directly. A field's position in this list equals the
      /// slot index its Create method adds to Offset. For example, _Par_50000_TankHeight_mm is
      /// fourth, so its wrapper is read from Arguments[Offset + 3]. Adding or reordering fields
      /// moves no slot, because every index is a literal written in its own Create method. A new
      /// parameter must therefore be given its index by hand.
      /// </summary>
      public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
      public TypedArgument<string> _Par_50610_ShortTagName;
      public TypedArgument<string> _Par_50614_LongTagName;
      /// <summary>
      /// The _mm and _s suffixes are part of the names only. Nothing in this class converts or
      /// checks units for these double wrappers.
      /// </summary>
      public TypedArgument<double> _Par_50000_TankHeight_mm;
      public TypedArgument<double> _Par_50002_BlockingDistance_mm;
      public TypedArgument<double> _Par_50004_TimeConstant_s;
      public TypedArgument<double> _Par_50006_EpsilonRProduct;
      public TypedArgument<double> _Par_50008_EpsilonRGas;
      public TypedArgument<double> _Par_50010_TrackingVelocity_m_mn;
      public TypedArgument<double> _Par_50012_TankBottomEnlargement_mm;
      public TypedArgument<double> _Par_50014_TankBottomOffset_mm;
      public TypedArgument<double> _Par_50016_ReferenceOffset_mm;
      /// <summary>
      /// Fields typed ..._FormatInfo_ItemTypedArgument&lt;int&gt; hold an integer raw value tied to
      /// a list of named items. Their Create methods build a FormatInfo container and a pair of
      /// converters when the wrapper is first requested.
      /// </summary>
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
      /// This is the only long-valued parameter. Its Create method is instantiated with T = long at
      /// slot Offset + 56, while the neighbouring plain parameters use int or double.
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
      /// DateTime-valued parameter. Its Create method is instantiated with T = DateTime at slot
      /// Offset + 100, so the wrapper's Value is a DateTime rather than a string or number.
      /// </summary>
      public TypedArgument<DateTime> _Par_52012_HART_Date;
      public Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<int> _Par_52014_HART_LoopCurrentMode;
      public TypedArgument<string> _Par_52015_HART_Descriptor;
      public TypedArgument<string> _Par_52023_HART_Message;
      public TypedArgument<string> _Par_52039_HART_FinalAssemblyNumber;
      public TypedArgument<string> _Par_52041_HART_PVSensorSerialNumber;
      public Par_52043_FastStartup_FormatInfo_ItemTypedArgument<int> _Par_52043_FastStartup;
      /// <summary>
      /// This unit field is declared after the fast-startup field, so its accessor uses slot Offset
      /// + 107. It is not placed next to the other unit parameters at Offset and Offset + 65.
      /// </summary>
      public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
      public Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<int> _Par_50037_FrequencyEstimator;
      public Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50217_SensorNoSignalAlarmChoice;
      public Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<int> _Par_50218_SensorVoltageAlarmChoice;
      /// <summary>
      /// Binder factories for the item types of 35004, 50448 and 32602 appear near the end of the
      /// class. Those factories take only an element user reference and never read these fields.
      /// </summary>
      public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> _Par_35004_QuicksetupApplicationType;
      public Par_50448_ReflectionValueManual_FormatInfo_ItemTypedArgument<int> _Par_50448_ReflectionValueManual;
      public TypedArgument<double> _Par_50449_ReflectionValueSlope;
      public TypedArgument<double> _Par_50451_ReflectionValueOffset;
      public Par_32602_DeviceCommunicationInterface_FormatInfo_ItemTypedArgument<int> _Par_32602_DeviceCommunicationInterface;
    #endregion

    /// <summary>
    /// The initializer creates this once per Configuration instance, and the get-only property
    /// cannot be reassigned. Both constructors get it, because field and property initializers run
    /// before either constructor body.
    /// </summary>
    public CriticalArguments CriticalArguments { get; } = new CriticalArguments();






    /// <summary>
    /// Takes the argument list, environment and text resources from the context. This constructor
    /// never assigns Offset, so Offset stays at the int default of 0 and every accessor indexes
    /// Arguments directly. For example, the tank type item wrapper comes from Arguments[12] and the
    /// length unit from Arguments[0].
    /// </summary>
    public Configuration(IHmiContractContext context) : base(context.Arguments, context.Environment, context.TextResourceManager)
    {
      // ClassArguments is a base-class member available once the base constructor has run with the
      // context's arguments. The enhanced import/export format receives it, while the legacy
      // format on the next line is created with no arguments.
      EnhancedFormat = new HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration.EnhancedImportExportFormat(ClassArguments);
      LegacyFormat = new HMIContracts.GALRADEX.ER1_0_0.Contracts.GDC.Configuration.LegacyImportExportFormat();
    }

    /// <summary>
    /// Only the context constructor assigns this property. An instance made with the offset
    /// constructor leaves it at its default null.
    /// </summary>
    public IEnhancedImportExportFormat EnhancedFormat { get; }

    /// <summary>
    /// Like EnhancedFormat, this is assigned only in the context constructor and has no setter, so
    /// it cannot be filled in afterwards.
    /// </summary>
    public ILegacyImportExportFormat LegacyFormat { get; }

    /// <summary>
    /// Passes the string straight to the argument's own SetRawValue. This method adds no parsing,
    /// conversion or validation of its own, and it does not check that the argument belongs to this
    /// configuration.
    /// </summary>
    public void SetArgumentRawValue(IArgument argument, string value) { argument.SetRawValue(value); }

    /// <summary>
    /// Counterpart of SetArgumentRawValue. It returns whatever string the argument's own
    /// GetRawValue produces, untouched.
    /// </summary>
    public string GetArgumentRawValue(IArgument argument) { return argument.GetRawValue(); }

    /// <summary>
    /// Base added to every slot index in the Create methods. It is set only by the offset
    /// constructor and, being get-only, cannot change once the instance exists.
    /// </summary>
    public int Offset {get;}
    /// <summary>
    /// Places this parameter set inside a larger argument array. With offset 200, the length unit
    /// comes from Arguments[200], the tank height from Arguments[203], and the sensor voltage alarm
    /// choice, the highest mapped slot, from Arguments[310].
    /// </summary>
    public Configuration(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
    {
      // Offset is the only member this body assigns. The argument list, environment and text
      // resources go to the base constructor.
      Offset = offset;
    }

    #region Constructors
    /// <summary>
    /// Builds the wrapper for slot Offset, the first field in the list. The container lists the
    /// selectable items. The first lambda maps a raw value to the first item whose Value matches
    /// under EnumFieldConverter&lt;T&gt;.Equality, or to the item type's default when none matches.
    /// The second lambda maps an item back to a raw T through
    /// EnumFieldConverter&lt;T&gt;.ConvertFrom. Both lambdas ignore their first parameter and
    /// capture enumContainer, so every later conversion searches this same container.
    /// </summary>
    UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
    {
      {
        // The string is the parameter key, passed with Environment and TextResourceManager. The
        // container is local: after this method returns, it is reachable only through the captured
        // lambdas and through the All list handed to the wrapper.
        var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager);

        // Arguments[Offset] has no addend. With Offset 0 this is Arguments[0]; with offset 200 it
        // is Arguments[200].
        return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    /// <summary>
    /// The getter uses ?? to return the cached wrapper, or creates one and stores it in the field
    /// within the same expression, so the Create method runs once per instance unless the field is
    /// reset to null. The setter writes through the cached field without creating it, so a getter
    /// call or direct field assignment has to come first. It casts both wrappers to
    /// TypedArgument&lt;int&gt; and copies Value, keeping the existing wrapper object.
    /// </summary>
    public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit { get => _UnitPar_50601_LengthUnit ?? (_UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>()); set { ((TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Plain, non-enumerated parameter. The wrapper gets only its slot and the text resources, with
    /// no item list or converters. The property chooses T, here string.
    /// </summary>
    TypedArgument<T> CreatePar_50610_ShortTagName<T>()
    {
      // With Offset 0 this is Arguments[1]. The long tag name follows at Offset + 2.
      return new TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
    }
    /// <summary>
    /// The string setter copies only value.Value, not the incoming TypedArgument object. Later
    /// reads therefore still return the wrapper created over Arguments[Offset + 1].
    /// </summary>
    public TypedArgument<string> Par_50610_ShortTagName { get => _Par_50610_ShortTagName ?? (_Par_50610_ShortTagName = CreatePar_50610_ShortTagName<string>()); set { _Par_50610_ShortTagName.Value = value.Value; }}
    TypedArgument<T> CreatePar_50614_LongTagName<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
    }
    /// <summary>
    /// Plain setters copy Value directly without casts, because both sides are already
    /// TypedArgument&lt;string&gt;. The enumerated setters need casts to reach the int Value.
    /// </summary>
    public TypedArgument<string> Par_50614_LongTagName { get => _Par_50614_LongTagName ?? (_Par_50614_LongTagName = CreatePar_50614_LongTagName<string>()); set { _Par_50614_LongTagName.Value = value.Value; }}
    /// <summary>
    /// First double-valued parameter. With Offset 0 the getter reads Arguments[3]; with offset 40
    /// from the second constructor it reads Arguments[43].
    /// </summary>
    TypedArgument<T> CreatePar_50000_TankHeight_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
    }
    public TypedArgument<double> Par_50000_TankHeight_mm { get => _Par_50000_TankHeight_mm ?? (_Par_50000_TankHeight_mm = CreatePar_50000_TankHeight_mm<double>()); set { _Par_50000_TankHeight_mm.Value = value.Value; }}
    /// <summary>
    /// From here down to the reference offset parameter, each Create method differs from the
    /// previous one only in its slot index. The index rises by one per parameter: 4, 5, 6, 7, 8, 9,
    /// 10 and 11.
    /// </summary>
    TypedArgument<T> CreatePar_50002_BlockingDistance_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+4], TextResourceManager);
    }
    public TypedArgument<double> Par_50002_BlockingDistance_mm { get => _Par_50002_BlockingDistance_mm ?? (_Par_50002_BlockingDistance_mm = CreatePar_50002_BlockingDistance_mm<double>()); set { _Par_50002_BlockingDistance_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50004_TimeConstant_s<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+5], TextResourceManager);
    }
    /// <summary>
    /// The getter asks for T = double, so the wrapper's Value is read and written as a double even
    /// though the Create method itself is generic.
    /// </summary>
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
    /// <summary>
    /// Same cached-getter, copy-on-set shape as the tank height property. Only the backing field
    /// and the slot index, Offset + 7, differ.
    /// </summary>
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
    /// <summary>
    /// Slot Offset + 10 holds the tank bottom offset, one slot after the tank bottom enlargement.
    /// </summary>
    public TypedArgument<double> Par_50014_TankBottomOffset_mm { get => _Par_50014_TankBottomOffset_mm ?? (_Par_50014_TankBottomOffset_mm = CreatePar_50014_TankBottomOffset_mm<double>()); set { _Par_50014_TankBottomOffset_mm.Value = value.Value; }}
    TypedArgument<T> CreatePar_50016_ReferenceOffset_mm<T>()
    {
      return new TypedArgument<T>(Arguments[Offset+11], TextResourceManager);
    }
    /// <summary>
    /// Last plain parameter before the first enumerated block. Slot Offset + 11 leaves Offset + 12
    /// for the tank type.
    /// </summary>
    public TypedArgument<double> Par_50016_ReferenceOffset_mm { get => _Par_50016_ReferenceOffset_mm ?? (_Par_50016_ReferenceOffset_mm = CreatePar_50016_ReferenceOffset_mm<double>()); set { _Par_50016_ReferenceOffset_mm.Value = value.Value; }}
    /// <summary>
    /// Enumerated parameter at slot Offset + 12, built like the length unit wrapper apart from its
    /// container type and key. Because the lookup uses FirstOrDefault, a raw value that matches no
    /// listed item becomes the item type's default instead of raising an error.
    /// </summary>
    Par_50018_TankType_FormatInfo_ItemTypedArgument<T> CreatePar_50018_TankType<T>()
    {
      {
        var enumContainer = new Par_50018_TankType_FormatInfo<T>("par_50018", Environment, TextResourceManager);

        return new Par_50018_TankType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 12], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    /// <summary>
    /// Reading returns the item-typed wrapper. Writing takes only the integer Value from the given
    /// wrapper, so the incoming wrapper's item list and converters are not carried over.
    /// </summary>
    public Par_50018_TankType_FormatInfo_ItemTypedArgument<int> Par_50018_TankType { get => _Par_50018_TankType ?? (_Par_50018_TankType = CreatePar_50018_TankType<int>()); set { ((TypedArgument<int>)_Par_50018_TankType).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Slot Offset + 13. Each call of this Create method builds its own container, separate from
    /// any container created elsewhere with the key "par_50019".
    /// </summary>
    Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50019_EmptySpectrumEnable<T>()
    {
      {
        var enumContainer = new Par_50019_EmptySpectrumEnable_FormatInfo<T>("par_50019", Environment, TextResourceManager);

        return new Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 13], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50019_EmptySpectrumEnable_FormatInfo_ItemTypedArgument<int> Par_50019_EmptySpectrumEnable { get => _Par_50019_EmptySpectrumEnable ?? (_Par_50019_EmptySpectrumEnable = CreatePar_50019_EmptySpectrumEnable<int>()); set { ((TypedArgument<int>)_Par_50019_EmptySpectrumEnable).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Slot Offset + 14. The construction is unchanged from the tank type wrapper; only the
    /// FormatInfo type, the key "par_50020" and the index differ.
    /// </summary>
    Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50020_TankBottomManagementEnable<T>()
    {
      {
        var enumContainer = new Par_50020_TankBottomManagementEnable_FormatInfo<T>("par_50020", Environment, TextResourceManager);

        return new Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 14], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50020_TankBottomManagementEnable_FormatInfo_ItemTypedArgument<int> Par_50020_TankBottomManagementEnable { get => _Par_50020_TankBottomManagementEnable ?? (_Par_50020_TankBottomManagementEnable = CreatePar_50020_TankBottomManagementEnable<int>()); set { ((TypedArgument<int>)_Par_50020_TankBottomManagementEnable).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Slot Offset + 15, with container key "par_50021". A raw value outside the listed items again
    /// yields the default item.
    /// </summary>
    Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50021_OverfillEnable<T>()
    {
      {
        var enumContainer = new Par_50021_OverfillEnable_FormatInfo<T>("par_50021", Environment, TextResourceManager);

        return new Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 15], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50021_OverfillEnable_FormatInfo_ItemTypedArgument<int> Par_50021_OverfillEnable { get => _Par_50021_OverfillEnable ?? (_Par_50021_OverfillEnable = CreatePar_50021_OverfillEnable<int>()); set { ((TypedArgument<int>)_Par_50021_OverfillEnable).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Slot Offset + 16, with container key "par_50022". Both lambdas capture this call's
    /// container, so conversions never see items from another parameter.
    /// </summary>
    Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50022_MultipleReflectionEnable<T>()
    {
      {
        var enumContainer = new Par_50022_MultipleReflectionEnable_FormatInfo<T>("par_50022", Environment, TextResourceManager);

        return new Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 16], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50022_MultipleReflectionEnable_FormatInfo_ItemTypedArgument<int> Par_50022_MultipleReflectionEnable { get => _Par_50022_MultipleReflectionEnable ?? (_Par_50022_MultipleReflectionEnable = CreatePar_50022_MultipleReflectionEnable<int>()); set { ((TypedArgument<int>)_Par_50022_MultipleReflectionEnable).Value = ((TypedArgument<int>)value).Value; }}
    /// <summary>
    /// Slot Offset + 17. The binder method Get_50023_MeasuringMode_FormatInfo_Item builds a second
    /// container with the same key and does the same value-to-item search. The two results agree
    /// whenever both containers list the same items.
    /// </summary>
    Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T> CreatePar_50023_MeasuringMode<T>()
    {
      {
        var enumContainer = new Par_50023_MeasuringMode_FormatInfo<T>("par_50023", Environment, TextResourceManager);

        return new Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 17], TextResourceManager, (a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
      }
    }
    public Par_50023_MeasuringMode_FormatInfo_ItemTypedArgument<int> Par_50023_MeasuringMode { get => _Par_50023_MeasuringMode ?? (_Par_50023_MeasuringMode = CreatePar_50023_MeasuringMode<int>()); set { ((TypedArgument<int>)_Par_50023_MeasuringMode).Value = ((TypedArgument<int>)value).Value; }}
    #endregion

    #region Par_50024_SensorAlgoStatusDelay
    /// <summary>
    /// Slot Offset + 18. From here the converters are wrapped in explicit new
    /// HMI.Core.TypedArgumentConversion&lt;...&gt; expressions instead of being passed as bare
    /// lambdas. The search and the back conversion are the same as in the tank type wrapper.
    /// </summary>
    private Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T> CreatePar_50024_SensorAlgoStatusDelay<T>()
    {
      var enumContainer = new Par_50024_SensorAlgoStatusDelay_FormatInfo<T>("par_50024", Environment, TextResourceManager);
      // The first conversion goes from raw T to item by searching enumContainer.All; the second
      // goes from item to raw T. They are passed in that order, followed by the full item list.
      return new Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 18], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    /// <summary>
    /// Same cached-getter, copy-on-set shape as the earlier enumerated properties, written with
    /// block bodies. The setter still needs the backing field to exist before it can copy Value.
    /// </summary>
    public Par_50024_SensorAlgoStatusDelay_FormatInfo_ItemTypedArgument<int> Par_50024_SensorAlgoStatusDelay 
    { 
      get { return _Par_50024_SensorAlgoStatusDelay ?? (_Par_50024_SensorAlgoStatusDelay = CreatePar_50024_SensorAlgoStatusDelay<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50024_SensorAlgoStatusDelay).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50025_AntennaType
    /// <summary>
    /// Slot Offset + 19, container key "par_50025". A separate container is built here rather than
    /// shared with the binder method Get_50025_AntennaType_FormatInfo_Item.
    /// </summary>
    private Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T> CreatePar_50025_AntennaType<T>()
    {
      var enumContainer = new Par_50025_AntennaType_FormatInfo<T>("par_50025", Environment, TextResourceManager);
      return new Par_50025_AntennaType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 19], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50025_AntennaType_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50025_AntennaType_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50025_AntennaType_FormatInfo_ItemTypedArgument<int> Par_50025_AntennaType 
    { 
      get { return _Par_50025_AntennaType ?? (_Par_50025_AntennaType = CreatePar_50025_AntennaType<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50025_AntennaType).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// Slot Offset + 20 holds an int wrapper with no item list or converters attached. Unlike the
    /// enumerated parameters beside it, no raw-to-item mapping happens.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50026_NumberSubBand<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 20], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50026_NumberSubBand 
    { 
      get { return _Par_50026_NumberSubBand ?? (_Par_50026_NumberSubBand = CreatePar_50026_NumberSubBand<int>()); }
      set { _Par_50026_NumberSubBand.Value = value.Value; }
    }
    
    /// <summary>
    /// Slots Offset + 21 through Offset + 28 are all plain wrappers. For a configuration built with
    /// offset 100, they cover Arguments[121] to Arguments[128].
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50027_NumberIntPoints<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 21], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50027_NumberIntPoints 
    { 
      get { return _Par_50027_NumberIntPoints ?? (_Par_50027_NumberIntPoints = CreatePar_50027_NumberIntPoints<int>()); }
      set { _Par_50027_NumberIntPoints.Value = value.Value; }
    }
    
    /// <summary>
    /// Plain int wrapper at slot Offset + 22. Whatever the name suggests, no item list is attached
    /// here, so values are not mapped to named items.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50028_HighPassFilterType<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 22], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50028_HighPassFilterType 
    { 
      get { return _Par_50028_HighPassFilterType ?? (_Par_50028_HighPassFilterType = CreatePar_50028_HighPassFilterType<int>()); }
      set { _Par_50028_HighPassFilterType.Value = value.Value; }
    }
    
    /// <summary>
    /// First of a run of double thresholds and windows, at slot Offset + 23. The getter
    /// instantiates the Create method with T = double.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50029_MinimumPeakRequired<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 23], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50029_MinimumPeakRequired 
    { 
      get { return _Par_50029_MinimumPeakRequired ?? (_Par_50029_MinimumPeakRequired = CreatePar_50029_MinimumPeakRequired<double>()); }
      set { _Par_50029_MinimumPeakRequired.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50031_OverfilThreshold<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 24], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50031_OverfilThreshold 
    { 
      get { return _Par_50031_OverfilThreshold ?? (_Par_50031_OverfilThreshold = CreatePar_50031_OverfilThreshold<double>()); }
      set { _Par_50031_OverfilThreshold.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50033_MiniPlausibilityWindow_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 25], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50033_MiniPlausibilityWindow_mm 
    { 
      get { return _Par_50033_MiniPlausibilityWindow_mm ?? (_Par_50033_MiniPlausibilityWindow_mm = CreatePar_50033_MiniPlausibilityWindow_mm<double>()); }
      set { _Par_50033_MiniPlausibilityWindow_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Slot Offset + 26. Nothing in this class relates this window value to any other parameter;
    /// each wrapper is independent.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50035_DeadBand_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 26], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50035_DeadBand_mm 
    { 
      get { return _Par_50035_DeadBand_mm ?? (_Par_50035_DeadBand_mm = CreatePar_50035_DeadBand_mm<double>()); }
      set { _Par_50035_DeadBand_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// The manual correction pair uses slots Offset + 27 and Offset + 28, the offset first and the
    /// factor second.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50200_ManualCorrectOffset_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 27], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50200_ManualCorrectOffset_mm 
    { 
      get { return _Par_50200_ManualCorrectOffset_mm ?? (_Par_50200_ManualCorrectOffset_mm = CreatePar_50200_ManualCorrectOffset_mm<double>()); }
      set { _Par_50200_ManualCorrectOffset_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50202_ManualCorrectFactor<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 28], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50202_ManualCorrectFactor 
    { 
      get { return _Par_50202_ManualCorrectFactor ?? (_Par_50202_ManualCorrectFactor = CreatePar_50202_ManualCorrectFactor<double>()); }
      set { _Par_50202_ManualCorrectFactor.Value = value.Value; }
    }
    
    #region Par_50204_PeakLostAlarmChoice
    /// <summary>
    /// The alarm-choice wrappers at slots Offset + 29 through Offset + 32 repeat the
    /// explicit-conversion construction. Each has its own container key, for example "par_50204"
    /// here.
    /// </summary>
    private Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50204_PeakLostAlarmChoice<T>()
    {
      var enumContainer = new Par_50204_PeakLostAlarmChoice_FormatInfo<T>("par_50204", Environment, TextResourceManager);
      // Slot Offset + 29. With Offset 0 this reads Arguments[29].
      return new Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 29], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50204_PeakLostAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50204_PeakLostAlarmChoice 
    { 
      get { return _Par_50204_PeakLostAlarmChoice ?? (_Par_50204_PeakLostAlarmChoice = CreatePar_50204_PeakLostAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50204_PeakLostAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50205_TempOutOfRangeAlarmChoice
    private Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50205_TempOutOfRangeAlarmChoice<T>()
    {
      var enumContainer = new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo<T>("par_50205", Environment, TextResourceManager);
      // Slot Offset + 30, container key "par_50205". An unknown raw value maps to the default
      // item.
      return new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 30], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50205_TempOutOfRangeAlarmChoice 
    { 
      get { return _Par_50205_TempOutOfRangeAlarmChoice ?? (_Par_50205_TempOutOfRangeAlarmChoice = CreatePar_50205_TempOutOfRangeAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50205_TempOutOfRangeAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50206_OverfillAlarmChoice
    private Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50206_OverfillAlarmChoice<T>()
    {
      var enumContainer = new Par_50206_OverfillAlarmChoice_FormatInfo<T>("par_50206", Environment, TextResourceManager);
      // Slot Offset + 31, container key "par_50206". It is paired with the binder method
      // Get_50206_OverfillAlarmChoice_FormatInfo_Item, which builds its own container with the
      // same key.
      return new Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 31], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50206_OverfillAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50206_OverfillAlarmChoice 
    { 
      get { return _Par_50206_OverfillAlarmChoice ?? (_Par_50206_OverfillAlarmChoice = CreatePar_50206_OverfillAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50206_OverfillAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50207_DirtyLensAlarmChoice
    private Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50207_DirtyLensAlarmChoice<T>()
    {
      var enumContainer = new Par_50207_DirtyLensAlarmChoice_FormatInfo<T>("par_50207", Environment, TextResourceManager);
      // Slot Offset + 32, container key "par_50207".
      return new Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 32], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50207_DirtyLensAlarmChoice_FormatInfo_ItemTypedArgument<int> Par_50207_DirtyLensAlarmChoice 
    { 
      get { return _Par_50207_DirtyLensAlarmChoice ?? (_Par_50207_DirtyLensAlarmChoice = CreatePar_50207_DirtyLensAlarmChoice<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50207_DirtyLensAlarmChoice).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50208_RFBandSelection
    /// <summary>
    /// Slot Offset + 33. The band choice is an enumerated item here, while the per-band calibration
    /// values further down are plain doubles in separate slots.
    /// </summary>
    private Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T> CreatePar_50208_RFBandSelection<T>()
    {
      var enumContainer = new Par_50208_RFBandSelection_FormatInfo<T>("par_50208", Environment, TextResourceManager);
      return new Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 33], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50208_RFBandSelection_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50208_RFBandSelection_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50208_RFBandSelection_FormatInfo_ItemTypedArgument<int> Par_50208_RFBandSelection 
    { 
      get { return _Par_50208_RFBandSelection ?? (_Par_50208_RFBandSelection = CreatePar_50208_RFBandSelection<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50208_RFBandSelection).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50209_EventLogFilter
    /// <summary>
    /// Slot Offset + 34, container key "par_50209". This is the last enumerated wrapper before the
    /// plain block that starts at Offset + 35.
    /// </summary>
    private Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T> CreatePar_50209_EventLogFilter<T>()
    {
      var enumContainer = new Par_50209_EventLogFilter_FormatInfo<T>("par_50209", Environment, TextResourceManager);
      return new Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 34], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50209_EventLogFilter_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50209_EventLogFilter_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50209_EventLogFilter_FormatInfo_ItemTypedArgument<int> Par_50209_EventLogFilter 
    { 
      get { return _Par_50209_EventLogFilter ?? (_Par_50209_EventLogFilter = CreatePar_50209_EventLogFilter<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50209_EventLogFilter).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// Slot Offset + 35, double. With Offset 0 this is Arguments[35].
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50210_LensPeakAmplitudeThreshold<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 35], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50210_LensPeakAmplitudeThreshold 
    { 
      get { return _Par_50210_LensPeakAmplitudeThreshold ?? (_Par_50210_LensPeakAmplitudeThreshold = CreatePar_50210_LensPeakAmplitudeThreshold<double>()); }
      set { _Par_50210_LensPeakAmplitudeThreshold.Value = value.Value; }
    }
    
    /// <summary>
    /// Slot Offset + 36, an int wrapper with no item list, even though it sits among enumerated and
    /// double parameters.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50212_RadarSOCPostProcess<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 36], TextResourceManager);
    }

    public HMI.Core.TypedArgument<int> Par_50212_RadarSOCPostProcess 
    { 
      get { return _Par_50212_RadarSOCPostProcess ?? (_Par_50212_RadarSOCPostProcess = CreatePar_50212_RadarSOCPostProcess<int>()); }
      set { _Par_50212_RadarSOCPostProcess.Value = value.Value; }
    }
    
    /// <summary>
    /// The upper and lower limits take slots Offset + 37 and Offset + 38. No code here compares
    /// them or enforces an order between them.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50213_TBM_LimitUp_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 37], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50213_TBM_LimitUp_mm 
    { 
      get { return _Par_50213_TBM_LimitUp_mm ?? (_Par_50213_TBM_LimitUp_mm = CreatePar_50213_TBM_LimitUp_mm<double>()); }
      set { _Par_50213_TBM_LimitUp_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50215_TBM_LimitLow_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 38], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50215_TBM_LimitLow_mm 
    { 
      get { return _Par_50215_TBM_LimitLow_mm ?? (_Par_50215_TBM_LimitLow_mm = CreatePar_50215_TBM_LimitLow_mm<double>()); }
      set { _Par_50215_TBM_LimitLow_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// The per-band calibration values occupy six consecutive slots, Offset + 39 to Offset + 44,
    /// alternating offset and factor for each band. The bands are linked only by names and slot
    /// order.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50400_CalibrationOffset_Band4GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 39], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50400_CalibrationOffset_Band4GHz_mm 
    { 
      get { return _Par_50400_CalibrationOffset_Band4GHz_mm ?? (_Par_50400_CalibrationOffset_Band4GHz_mm = CreatePar_50400_CalibrationOffset_Band4GHz_mm<double>()); }
      set { _Par_50400_CalibrationOffset_Band4GHz_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50402_CalibrationFactor_Band4GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 40], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50402_CalibrationFactor_Band4GHz 
    { 
      get { return _Par_50402_CalibrationFactor_Band4GHz ?? (_Par_50402_CalibrationFactor_Band4GHz = CreatePar_50402_CalibrationFactor_Band4GHz<double>()); }
      set { _Par_50402_CalibrationFactor_Band4GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// Slot Offset + 41, the offset member of the second band's pair. Its factor follows at Offset
    /// + 42.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50404_CalibrationOffset_Band2GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 41], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50404_CalibrationOffset_Band2GHz_mm 
    { 
      get { return _Par_50404_CalibrationOffset_Band2GHz_mm ?? (_Par_50404_CalibrationOffset_Band2GHz_mm = CreatePar_50404_CalibrationOffset_Band2GHz_mm<double>()); }
      set { _Par_50404_CalibrationOffset_Band2GHz_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50406_CalibrationFactor_Band2GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 42], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50406_CalibrationFactor_Band2GHz 
    { 
      get { return _Par_50406_CalibrationFactor_Band2GHz ?? (_Par_50406_CalibrationFactor_Band2GHz = CreatePar_50406_CalibrationFactor_Band2GHz<double>()); }
      set { _Par_50406_CalibrationFactor_Band2GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// Slot Offset + 43. The factor for the same band is at Offset + 44.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50408_CalibrationOffset_Band1GHz_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 43], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50408_CalibrationOffset_Band1GHz_mm 
    { 
      get { return _Par_50408_CalibrationOffset_Band1GHz_mm ?? (_Par_50408_CalibrationOffset_Band1GHz_mm = CreatePar_50408_CalibrationOffset_Band1GHz_mm<double>()); }
      set { _Par_50408_CalibrationOffset_Band1GHz_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50410_CalibrationFactor_Band1GHz<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 44], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50410_CalibrationFactor_Band1GHz 
    { 
      get { return _Par_50410_CalibrationFactor_Band1GHz ?? (_Par_50410_CalibrationFactor_Band1GHz = CreatePar_50410_CalibrationFactor_Band1GHz<double>()); }
      set { _Par_50410_CalibrationFactor_Band1GHz.Value = value.Value; }
    }
    
    /// <summary>
    /// The linearisation table fills eight consecutive slots, Offset + 45 to Offset + 52,
    /// alternating reference and correction. Only names and slot order pair a reference with its
    /// correction; no code here links them.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50412_LinTable_Reference1_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 45], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50412_LinTable_Reference1_mm 
    { 
      get { return _Par_50412_LinTable_Reference1_mm ?? (_Par_50412_LinTable_Reference1_mm = CreatePar_50412_LinTable_Reference1_mm<double>()); }
      set { _Par_50412_LinTable_Reference1_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50414_LinTable_Correction1_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 46], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50414_LinTable_Correction1_mm 
    { 
      get { return _Par_50414_LinTable_Correction1_mm ?? (_Par_50414_LinTable_Correction1_mm = CreatePar_50414_LinTable_Correction1_mm<double>()); }
      set { _Par_50414_LinTable_Correction1_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Second reference/correction pair, at slots Offset + 47 and Offset + 48.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50416_LinTable_Reference2_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 47], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50416_LinTable_Reference2_mm 
    { 
      get { return _Par_50416_LinTable_Reference2_mm ?? (_Par_50416_LinTable_Reference2_mm = CreatePar_50416_LinTable_Reference2_mm<double>()); }
      set { _Par_50416_LinTable_Reference2_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50418_LinTable_Correction2_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 48], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50418_LinTable_Correction2_mm 
    { 
      get { return _Par_50418_LinTable_Correction2_mm ?? (_Par_50418_LinTable_Correction2_mm = CreatePar_50418_LinTable_Correction2_mm<double>()); }
      set { _Par_50418_LinTable_Correction2_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Third pair, at slots Offset + 49 and Offset + 50.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50420_LinTable_Reference3_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 49], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50420_LinTable_Reference3_mm 
    { 
      get { return _Par_50420_LinTable_Reference3_mm ?? (_Par_50420_LinTable_Reference3_mm = CreatePar_50420_LinTable_Reference3_mm<double>()); }
      set { _Par_50420_LinTable_Reference3_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50422_LinTable_Correction3_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 50], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50422_LinTable_Correction3_mm 
    { 
      get { return _Par_50422_LinTable_Correction3_mm ?? (_Par_50422_LinTable_Correction3_mm = CreatePar_50422_LinTable_Correction3_mm<double>()); }
      set { _Par_50422_LinTable_Correction3_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Fourth and last pair, at slots Offset + 51 and Offset + 52.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50424_LinTable_Reference4_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 51], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50424_LinTable_Reference4_mm 
    { 
      get { return _Par_50424_LinTable_Reference4_mm ?? (_Par_50424_LinTable_Reference4_mm = CreatePar_50424_LinTable_Reference4_mm<double>()); }
      set { _Par_50424_LinTable_Reference4_mm.Value = value.Value; }
    }
    
    private HMI.Core.TypedArgument<T> CreatePar_50426_LinTable_Correction4_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 52], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50426_LinTable_Correction4_mm 
    { 
      get { return _Par_50426_LinTable_Correction4_mm ?? (_Par_50426_LinTable_Correction4_mm = CreatePar_50426_LinTable_Correction4_mm<double>()); }
      set { _Par_50426_LinTable_Correction4_mm.Value = value.Value; }
    }
    
    /// <summary>
    /// Slot Offset + 53. Nothing here checks this maximum against the tank height at Offset + 3.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50428_Max_TankHeight_mm<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 53], TextResourceManager);
    }

    public HMI.Core.TypedArgument<double> Par_50428_Max_TankHeight_mm 
    { 
      get { return _Par_50428_Max_TankHeight_mm ?? (_Par_50428_Max_TankHeight_mm = CreatePar_50428_Max_TankHeight_mm<double>()); }
      set { _Par_50428_Max_TankHeight_mm.Value = value.Value; }
    }
    
    #region Par_50430_DebugConnectionSpeed
    /// <summary>
    /// Enumerated wrapper at slot Offset + 54, container key "par_50430", using explicit conversion
    /// objects like the alarm choices.
    /// </summary>
    private Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T> CreatePar_50430_DebugConnectionSpeed<T>()
    {
      var enumContainer = new Par_50430_DebugConnectionSpeed_FormatInfo<T>("par_50430", Environment, TextResourceManager);
      return new Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 54], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<int> Par_50430_DebugConnectionSpeed 
    { 
      get { return _Par_50430_DebugConnectionSpeed ?? (_Par_50430_DebugConnectionSpeed = CreatePar_50430_DebugConnectionSpeed<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50430_DebugConnectionSpeed).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    #region Par_50431_DebugData
    /// <summary>
    /// Slot Offset + 55, container key "par_50431". This is the last enumerated wrapper before the
    /// plain run that starts at Offset + 56.
    /// </summary>
    private Par_50431_DebugData_FormatInfo_ItemTypedArgument<T> CreatePar_50431_DebugData<T>()
    {
      var enumContainer = new Par_50431_DebugData_FormatInfo<T>("par_50431", Environment, TextResourceManager);
      return new Par_50431_DebugData_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 55], TextResourceManager,
                                           new HMI.Core.TypedArgumentConversion<T, Par_50431_DebugData_FormatInfo_Item<T>>((a, v) => System.Linq.Enumerable.FirstOrDefault(enumContainer.All, e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                                           new HMI.Core.TypedArgumentConversion<Par_50431_DebugData_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)),
                                           enumContainer.All);
    }

    public Par_50431_DebugData_FormatInfo_ItemTypedArgument<int> Par_50431_DebugData 
    { 
      get { return _Par_50431_DebugData ?? (_Par_50431_DebugData = CreatePar_50431_DebugData<int>()); }
      set { ((HMI.Core.TypedArgument<int>)_Par_50431_DebugData).Value = ((HMI.Core.TypedArgument<int>)value).Value; }
    }
    #endregion
    
    /// <summary>
    /// Slot Offset + 56. The property below instantiates this Create method with T = long, the only
    /// long in the class.
    /// </summary>
    private HMI.Core.TypedArgument<T> CreatePar_50432_MeasurementPeriod_ms<T>()
    {
      return new HMI.Core.TypedArgument<T>(Arguments[Offset + 56], TextResourceManager);
    }

		public TypedArgument<long> Par_50432_MeasurementPeriod_ms
		{
			// Caches the long wrapper. A write through the setter copies a long Value into it.
			get { return _Par_50432_MeasurementPeriod_ms ?? (_Par_50432_MeasurementPeriod_ms = CreatePar_50432_MeasurementPeriod_ms<long>()); }
			set { _Par_50432_MeasurementPeriod_ms.Value = value.Value; }
		}

        /// <summary>
        /// Slots Offset + 57 through Offset + 63 are plain wrappers: doubles at 57 to 59, ints at
        /// 60 and 61, and doubles at 62 and 63.
        /// </summary>
        private TypedArgument<T> CreatePar_50436_MaxDriftCurrentOutput<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 57], TextResourceManager);
        }
		public TypedArgument<double> Par_50436_MaxDriftCurrentOutput
		{
			get { return _Par_50436_MaxDriftCurrentOutput ?? (_Par_50436_MaxDriftCurrentOutput = CreatePar_50436_MaxDriftCurrentOutput<double>()); }
			set { _Par_50436_MaxDriftCurrentOutput.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50438_DebugFloat_1<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 58], TextResourceManager);
        }
		public TypedArgument<double> Par_50438_DebugFloat_1
		{
			get { return _Par_50438_DebugFloat_1 ?? (_Par_50438_DebugFloat_1 = CreatePar_50438_DebugFloat_1<double>()); }
			set { _Par_50438_DebugFloat_1.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50440_DebugFloat_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 59], TextResourceManager);
        }
		public TypedArgument<double> Par_50440_DebugFloat_2
		{
			get { return _Par_50440_DebugFloat_2 ?? (_Par_50440_DebugFloat_2 = CreatePar_50440_DebugFloat_2<double>()); }
			set { _Par_50440_DebugFloat_2.Value = value.Value; }
		}

        /// <summary>
        /// Slot Offset + 60, int. The name's suffix carries the unit; no scaling is applied here.
        /// </summary>
        private TypedArgument<T> CreatePar_50442_DebugMaxBLEPower_0_1dBm<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 60], TextResourceManager);
        }
		public TypedArgument<int> Par_50442_DebugMaxBLEPower_0_1dBm
		{
			get { return _Par_50442_DebugMaxBLEPower_0_1dBm ?? (_Par_50442_DebugMaxBLEPower_0_1dBm = CreatePar_50442_DebugMaxBLEPower_0_1dBm<int>()); }
			set { _Par_50442_DebugMaxBLEPower_0_1dBm.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50443_DebugU16_2<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 61], TextResourceManager);
        }
		public TypedArgument<int> Par_50443_DebugU16_2
		{
			get { return _Par_50443_DebugU16_2 ?? (_Par_50443_DebugU16_2 = CreatePar_50443_DebugU16_2<int>()); }
			set { _Par_50443_DebugU16_2.Value = value.Value; }
		}

        /// <summary>
        /// The lens search range start and stop take slots Offset + 62 and Offset + 63. Nothing in
        /// this class keeps start below stop.
        /// </summary>
        private TypedArgument<T> CreatePar_50444_SearchLensRangeStart<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 62], TextResourceManager);
        }
		public TypedArgument<double> Par_50444_SearchLensRangeStart
		{
			get { return _Par_50444_SearchLensRangeStart ?? (_Par_50444_SearchLensRangeStart = CreatePar_50444_SearchLensRangeStart<double>()); }
			set { _Par_50444_SearchLensRangeStart.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50446_SearchLensRangeStop<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 63], TextResourceManager);
        }
		public TypedArgument<double> Par_50446_SearchLensRangeStop
		{
			get { return _Par_50446_SearchLensRangeStop ?? (_Par_50446_SearchLensRangeStop = CreatePar_50446_SearchLensRangeStop<double>()); }
			set { _Par_50446_SearchLensRangeStop.Value = value.Value; }
		}

        /// <summary>
        /// This group, from the totaliser function through the first-page display format, looks
        /// items up with Enumerable.First instead of FirstOrDefault. A raw value that matches no
        /// listed item therefore throws InvalidOperationException during conversion instead of
        /// yielding a default item. Slot Offset + 64.
        /// </summary>
        private Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T> CreatePar_50600_Totaliser1Function<T>()
        {
            var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600", Environment, TextResourceManager);
            // In the first lambda x is the raw value and y ranges over the container's items. In
            // the second lambda x is the item being converted back.
            return new Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 64], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50600_Totaliser1Function_FormatInfo_ItemTypedArgument<int> Par_50600_Totaliser1Function
		{
			get { return _Par_50600_Totaliser1Function ?? (_Par_50600_Totaliser1Function = CreatePar_50600_Totaliser1Function<int>()); }
			set { ((TypedArgument<int>)_Par_50600_Totaliser1Function).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 65, the second unit parameter. Like the totaliser function, it uses First,
        /// so an unlisted raw value throws.
        /// </summary>
        private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
        {
            var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager);
            return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 65], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
		{
			get { return _UnitPar_50604_TemperatureUnit ?? (_UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>()); }
			set { ((TypedArgument<int>)_UnitPar_50604_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 66, a plain double between two enumerated wrappers.
        /// </summary>
        private TypedArgument<T> CreatePar_50630_Setup_Distance_0percent<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 66], TextResourceManager);
        }
		public TypedArgument<double> Par_50630_Setup_Distance_0percent
		{
			get { return _Par_50630_Setup_Distance_0percent ?? (_Par_50630_Setup_Distance_0percent = CreatePar_50630_Setup_Distance_0percent<double>()); }
			set { _Par_50630_Setup_Distance_0percent.Value = value.Value; }
		}

        /// <summary>
        /// Declared between the 50630 and 50632 fields, so this quick-setup parameter gets slot
        /// Offset + 67 despite its lower number. It also uses First.
        /// </summary>
        private Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> CreatePar_35003_QuicksetupMediumType<T>()
        {
            var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager);
            return new Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 67], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> Par_35003_QuicksetupMediumType
		{
			get { return _Par_35003_QuicksetupMediumType ?? (_Par_35003_QuicksetupMediumType = CreatePar_35003_QuicksetupMediumType<int>()); }
			set { ((TypedArgument<int>)_Par_35003_QuicksetupMediumType).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 68, double.
        /// </summary>
        private TypedArgument<T> CreatePar_50632_Setup_MeasuringRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 68], TextResourceManager);
        }
		public TypedArgument<double> Par_50632_Setup_MeasuringRange
		{
			get { return _Par_50632_Setup_MeasuringRange ?? (_Par_50632_Setup_MeasuringRange = CreatePar_50632_Setup_MeasuringRange<double>()); }
			set { _Par_50632_Setup_MeasuringRange.Value = value.Value; }
		}

        /// <summary>
        /// Slot Offset + 69, container key "par_50634"; an unlisted value throws because First is
        /// used.
        /// </summary>
        private Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_50634_ApplicationType<T>()
        {
            var enumContainer = new Par_50634_ApplicationType_FormatInfo<T>("par_50634", Environment, TextResourceManager);
            return new Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 69], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50634_ApplicationType_FormatInfo_ItemTypedArgument<int> Par_50634_ApplicationType
		{
			get { return _Par_50634_ApplicationType ?? (_Par_50634_ApplicationType = CreatePar_50634_ApplicationType<int>()); }
			set { ((TypedArgument<int>)_Par_50634_ApplicationType).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 70, container key "par_50635".
        /// </summary>
        private Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T> CreatePar_50635_BleTransmitPowerLevel<T>()
        {
            var enumContainer = new Par_50635_BleTransmitPowerLevel_FormatInfo<T>("par_50635", Environment, TextResourceManager);
            return new Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 70], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50635_BleTransmitPowerLevel_FormatInfo_ItemTypedArgument<int> Par_50635_BleTransmitPowerLevel
		{
			get { return _Par_50635_BleTransmitPowerLevel ?? (_Par_50635_BleTransmitPowerLevel = CreatePar_50635_BleTransmitPowerLevel<int>()); }
			set { ((TypedArgument<int>)_Par_50635_BleTransmitPowerLevel).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 71, container key "par_50636".
        /// </summary>
        private Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T> CreatePar_50636_BleStatusAvailblInScan<T>()
        {
            var enumContainer = new Par_50636_BleStatusAvailblInScan_FormatInfo<T>("par_50636", Environment, TextResourceManager);
            return new Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 71], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50636_BleStatusAvailblInScan_FormatInfo_ItemTypedArgument<int> Par_50636_BleStatusAvailblInScan
		{
			get { return _Par_50636_BleStatusAvailblInScan ?? (_Par_50636_BleStatusAvailblInScan = CreatePar_50636_BleStatusAvailblInScan<int>()); }
			set { ((TypedArgument<int>)_Par_50636_BleStatusAvailblInScan).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// The two totaliser doubles take slots Offset + 72 and Offset + 73.
        /// </summary>
        private TypedArgument<T> CreatePar_50645_Totaliser1Preset_L<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 72], TextResourceManager);
        }
		public TypedArgument<double> Par_50645_Totaliser1Preset_L
		{
			get { return _Par_50645_Totaliser1Preset_L ?? (_Par_50645_Totaliser1Preset_L = CreatePar_50645_Totaliser1Preset_L<double>()); }
			set { _Par_50645_Totaliser1Preset_L.Value = value.Value; }
		}

        private TypedArgument<T> CreatePar_50647_Totaliser1LowFlowCutOff<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 73], TextResourceManager);
        }
		public TypedArgument<double> Par_50647_Totaliser1LowFlowCutOff
		{
			get { return _Par_50647_Totaliser1LowFlowCutOff ?? (_Par_50647_Totaliser1LowFlowCutOff = CreatePar_50647_Totaliser1LowFlowCutOff<double>()); }
			set { _Par_50647_Totaliser1LowFlowCutOff.Value = value.Value; }
		}

        /// <summary>
        /// Default volume and flow units take slots Offset + 74 and Offset + 75, both enumerated
        /// with the First lookup.
        /// </summary>
        private Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50649_DefaultVolumeUnit<T>()
        {
            var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", Environment, TextResourceManager);
            return new Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 74], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> Par_50649_DefaultVolumeUnit
		{
			get { return _Par_50649_DefaultVolumeUnit ?? (_Par_50649_DefaultVolumeUnit = CreatePar_50649_DefaultVolumeUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50649_DefaultVolumeUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        private Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50650_DefaultFlowUnit<T>()
        {
            var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", Environment, TextResourceManager);
            return new Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 75], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> Par_50650_DefaultFlowUnit
		{
			get { return _Par_50650_DefaultFlowUnit ?? (_Par_50650_DefaultFlowUnit = CreatePar_50650_DefaultFlowUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50650_DefaultFlowUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// The local display parameters start here at slot Offset + 76 and run to Offset + 90. They
        /// mix enumerated wrappers with two plain ints at Offset + 82 and Offset + 90.
        /// </summary>
        private Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T> CreatePar_50700_LocDisp_Language<T>()
        {
            var enumContainer = new Par_50700_LocDisp_Language_FormatInfo<T>("par_50700", Environment, TextResourceManager);
            return new Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 76], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50700_LocDisp_Language_FormatInfo_ItemTypedArgument<int> Par_50700_LocDisp_Language
		{
			get { return _Par_50700_LocDisp_Language ?? (_Par_50700_LocDisp_Language = CreatePar_50700_LocDisp_Language<int>()); }
			set { ((TypedArgument<int>)_Par_50700_LocDisp_Language).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 77. This container is built with key "par_50701", separate from the length
        /// unit container at slot Offset, which uses "unitPar_50601".
        /// </summary>
        private Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50701_LocDisp_LengthUnit<T>()
        {
            var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", Environment, TextResourceManager);
            return new Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 77], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> Par_50701_LocDisp_LengthUnit
		{
			get { return _Par_50701_LocDisp_LengthUnit ?? (_Par_50701_LocDisp_LengthUnit = CreatePar_50701_LocDisp_LengthUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50701_LocDisp_LengthUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 78, container key "par_50703".
        /// </summary>
        private Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50703_LocDisp_TotaliserUnit<T>()
        {
            var enumContainer = new Par_50703_LocDisp_TotaliserUnit_FormatInfo<T>("par_50703", Environment, TextResourceManager);
            return new Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 78], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50703_LocDisp_TotaliserUnit_FormatInfo_ItemTypedArgument<int> Par_50703_LocDisp_TotaliserUnit
		{
			get { return _Par_50703_LocDisp_TotaliserUnit ?? (_Par_50703_LocDisp_TotaliserUnit = CreatePar_50703_LocDisp_TotaliserUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50703_LocDisp_TotaliserUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 79, container key "par_50704".
        /// </summary>
        private Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50704_LocDisp_TemperatureUnit<T>()
        {
            var enumContainer = new Par_50704_LocDisp_TemperatureUnit_FormatInfo<T>("par_50704", Environment, TextResourceManager);
            return new Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 79], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50704_LocDisp_TemperatureUnit_FormatInfo_ItemTypedArgument<int> Par_50704_LocDisp_TemperatureUnit
		{
			get { return _Par_50704_LocDisp_TemperatureUnit ?? (_Par_50704_LocDisp_TemperatureUnit = CreatePar_50704_LocDisp_TemperatureUnit<int>()); }
			set { ((TypedArgument<int>)_Par_50704_LocDisp_TemperatureUnit).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 80, the variable shown on the first page.
        /// </summary>
        private Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T> CreatePar_50705_LocDisp_1stPage_Variable<T>()
        {
            var enumContainer = new Par_50705_LocDisp_1stPage_Variable_FormatInfo<T>("par_50705", Environment, TextResourceManager);
            return new Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 80], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50705_LocDisp_1stPage_Variable_FormatInfo_ItemTypedArgument<int> Par_50705_LocDisp_1stPage_Variable
		{
			get { return _Par_50705_LocDisp_1stPage_Variable ?? (_Par_50705_LocDisp_1stPage_Variable = CreatePar_50705_LocDisp_1stPage_Variable<int>()); }
			set { ((TypedArgument<int>)_Par_50705_LocDisp_1stPage_Variable).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 81. This is the last wrapper that uses First; later enumerated wrappers
        /// return a default item on no match.
        /// </summary>
        private Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50706_LocDisp_1stPage_DisplayFormat<T>()
        {
            var enumContainer = new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo<T>("par_50706", Environment, TextResourceManager);
            return new Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 81], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50706_LocDisp_1stPage_DisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50706_LocDisp_1stPage_DisplayFormat
		{
			get { return _Par_50706_LocDisp_1stPage_DisplayFormat ?? (_Par_50706_LocDisp_1stPage_DisplayFormat = CreatePar_50706_LocDisp_1stPage_DisplayFormat<int>()); }
			set { ((TypedArgument<int>)_Par_50706_LocDisp_1stPage_DisplayFormat).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 82, a plain int placed between enumerated display parameters. It gets no
        /// item list, so no mapping to named items applies.
        /// </summary>
        private TypedArgument<T> CreatePar_50707_LocDisp_2ndPage_LineNumber<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 82], TextResourceManager);
        }
		public TypedArgument<int> Par_50707_LocDisp_2ndPage_LineNumber
		{
			get { return _Par_50707_LocDisp_2ndPage_LineNumber ?? (_Par_50707_LocDisp_2ndPage_LineNumber = CreatePar_50707_LocDisp_2ndPage_LineNumber<int>()); }
			set { _Par_50707_LocDisp_2ndPage_LineNumber.Value = value.Value; }
		}

        /// <summary>
        /// Slot Offset + 83, still using the First lookup.
        /// </summary>
        private Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50708_LocDisp_2ndPage_1stVariable<T>()
        {
            var enumContainer = new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo<T>("par_50708", Environment, TextResourceManager);
            return new Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 83], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50708_LocDisp_2ndPage_1stVariable_FormatInfo_ItemTypedArgument<int> Par_50708_LocDisp_2ndPage_1stVariable
		{
			get { return _Par_50708_LocDisp_2ndPage_1stVariable ?? (_Par_50708_LocDisp_2ndPage_1stVariable = CreatePar_50708_LocDisp_2ndPage_1stVariable<int>()); }
			set { ((TypedArgument<int>)_Par_50708_LocDisp_2ndPage_1stVariable).Value = ((TypedArgument<int>)value).Value; }
		}

        /// <summary>
        /// Slot Offset + 84, container key "par_50709".
        /// </summary>
        private Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<T>()
        {
            var enumContainer = new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo<T>("par_50709", Environment, TextResourceManager);
            return new Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 84], TextResourceManager, (a, x) => enumContainer.All.First(y => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(x, y.Value)), (a, x) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(x.Value), enumContainer.All);
        }
		public Par_50709_LocDisp_2ndPage_1stDisplayFormat_FormatInfo_ItemTypedArgument<int> Par_50709_LocDisp_2ndPage_1stDisplayFormat
		{
			get { return _Par_50709_LocDisp_2ndPage_1stDisplayFormat ?? (_Par_50709_LocDisp_2ndPage_1stDisplayFormat = CreatePar_50709_LocDisp_2ndPage_1stDisplayFormat<int>()); }
			set { ((TypedArgument<int>)_Par_50709_LocDisp_2ndPage_1stDisplayFormat).Value = ((TypedArgument<int>)value).Value; }
		}

		#region Methods
	#region Properties

		/// <summary>
		/// From here the search compares with object.Equals(item.Value, value) instead of
		/// EnumFieldConverter&lt;T&gt;.Equality. A match therefore needs item.Value to equal the
		/// raw value under the Equals of its runtime type: a boxed int 3 equals a boxed int 3, but
		/// not a boxed long 3. No match yields the default item, since FirstOrDefault is used. Slot
		/// Offset + 85.
		/// </summary>
		private Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50710_LocDisp_2ndPage_2ndVariable<T>()
		{
			// Fully qualified with global:: to name the same kind of FormatInfo container as the
			// earlier groups, keyed "par_50710".
			global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo<T>("par_50710", Environment, TextResourceManager);
			// EnumContainerConverter maps raw T to item by searching this method's own container.
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			// ValueConverter maps an item back to raw T with EnumFieldConverter<T>.ConvertFrom,
			// the same back conversion as in every earlier group.
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			// The named converters are passed in the same order as the inline lambdas elsewhere:
			// value-to-item first, item-to-value second, then the item list.
			return new global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 85], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		/// <summary>
		/// global::System.Int32 is int, so this property type matches the backing field's
		/// ItemTypedArgument&lt;int&gt;.
		/// </summary>
		public global::GALRADEX.ER1_0_0.Par_50710_LocDisp_2ndPage_2ndVariable_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50710_LocDisp_2ndPage_2ndVariable
		{
			get
			{
				// Creates the wrapper with T = Int32 on first read and returns the cached one
				// afterwards.
				return _Par_50710_LocDisp_2ndPage_2ndVariable ?? (_Par_50710_LocDisp_2ndPage_2ndVariable = CreatePar_50710_LocDisp_2ndPage_2ndVariable<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50710_LocDisp_2ndPage_2ndVariable).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 86, container key "par_50711", using the object.Equals search.
		/// </summary>
		private Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo<T>("par_50711", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 86], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50711_LocDisp_2ndPage_2ndDisplayFormat_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50711_LocDisp_2ndPage_2ndDisplayFormat
		{
			get
			{
				return _Par_50711_LocDisp_2ndPage_2ndDisplayFormat ?? (_Par_50711_LocDisp_2ndPage_2ndDisplayFormat = CreatePar_50711_LocDisp_2ndPage_2ndDisplayFormat<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50711_LocDisp_2ndPage_2ndDisplayFormat).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 87. The binder method Get_50712_... further down converts items back to
		/// values and builds no container of its own.
		/// </summary>
		private Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T> CreatePar_50712_LocDisp_2ndPage_3rdVariable<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo<T>("par_50712", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 87], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50712_LocDisp_2ndPage_3rdVariable
		{
			get
			{
				return _Par_50712_LocDisp_2ndPage_3rdVariable ?? (_Par_50712_LocDisp_2ndPage_3rdVariable = CreatePar_50712_LocDisp_2ndPage_3rdVariable<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50712_LocDisp_2ndPage_3rdVariable).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 88, container key "par_50713".
		/// </summary>
		private Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T> CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo<T>("par_50713", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 88], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50713_LocDisp_2ndPage_3rtDisplayFormat
		{
			get
			{
				return _Par_50713_LocDisp_2ndPage_3rtDisplayFormat ?? (_Par_50713_LocDisp_2ndPage_3rtDisplayFormat = CreatePar_50713_LocDisp_2ndPage_3rtDisplayFormat<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50713_LocDisp_2ndPage_3rtDisplayFormat).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 89, container key "par_50714".
		/// </summary>
		private Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T> CreatePar_50714_LocDisp_Backlight<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo<T>("par_50714", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 89], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50714_LocDisp_Backlight_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50714_LocDisp_Backlight
		{
			get
			{
				return _Par_50714_LocDisp_Backlight ?? (_Par_50714_LocDisp_Backlight = CreatePar_50714_LocDisp_Backlight<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50714_LocDisp_Backlight).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 90, a plain Int32 that closes the local display block.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_50715_LocDisp_Contrast<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 90], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Int32> Par_50715_LocDisp_Contrast
		{
			get
			{
				return _Par_50715_LocDisp_Contrast ?? (_Par_50715_LocDisp_Contrast = CreatePar_50715_LocDisp_Contrast<global::System.Int32>());
			}
			set
			{
				// Copies only the integer Value into the wrapper already cached for slot Offset +
				// 90.
				_Par_50715_LocDisp_Contrast.Value = value.Value;
			}
		}
		/// <summary>
		/// The current-output block starts at slot Offset + 91 and runs to Offset + 98. It has six
		/// enumerated wrappers followed by two doubles.
		/// </summary>
		private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 91], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52000_CO_Output1Function_PV
		{
			get
			{
				return _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52000_CO_Output1Function_PV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 92, container key "par_52001".
		/// </summary>
		private Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T> CreatePar_52001_CO_OutputFunction_SV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo<T>("par_52001", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 92], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52001_CO_OutputFunction_SV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52001_CO_OutputFunction_SV
		{
			get
			{
				return _Par_52001_CO_OutputFunction_SV ?? (_Par_52001_CO_OutputFunction_SV = CreatePar_52001_CO_OutputFunction_SV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52001_CO_OutputFunction_SV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 93, container key "par_52002".
		/// </summary>
		private Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T> CreatePar_52002_CO_OutputFunction_TV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo<T>("par_52002", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 93], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52002_CO_OutputFunction_TV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52002_CO_OutputFunction_TV
		{
			get
			{
				return _Par_52002_CO_OutputFunction_TV ?? (_Par_52002_CO_OutputFunction_TV = CreatePar_52002_CO_OutputFunction_TV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52002_CO_OutputFunction_TV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 94, container key "par_52003".
		/// </summary>
		private Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T> CreatePar_52003_CO_OutputFunction_FV<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo<T>("par_52003", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 94], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52003_CO_OutputFunction_FV_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52003_CO_OutputFunction_FV
		{
			get
			{
				return _Par_52003_CO_OutputFunction_FV ?? (_Par_52003_CO_OutputFunction_FV = CreatePar_52003_CO_OutputFunction_FV<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52003_CO_OutputFunction_FV).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 95, container key "par_52004".
		/// </summary>
		private Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T> CreatePar_52004_CO_Output1Range<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo<T>("par_52004", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 95], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52004_CO_Output1Range_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52004_CO_Output1Range
		{
			get
			{
				return _Par_52004_CO_Output1Range ?? (_Par_52004_CO_Output1Range = CreatePar_52004_CO_Output1Range<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52004_CO_Output1Range).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 96, container key "par_52005". This is the last enumerated wrapper before
		/// the scale doubles.
		/// </summary>
		private Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T> CreatePar_52005_CO_Output1ErrorDelay<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo<T>("par_52005", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 96], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52005_CO_Output1ErrorDelay_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52005_CO_Output1ErrorDelay
		{
			get
			{
				return _Par_52005_CO_Output1ErrorDelay ?? (_Par_52005_CO_Output1ErrorDelay = CreatePar_52005_CO_Output1ErrorDelay<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52005_CO_Output1ErrorDelay).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Scale minimum and maximum take slots Offset + 97 and Offset + 98. Nothing here compares
		/// the two, so any pair of doubles can be stored.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 97], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Double> Par_52006_CO_Output1ScaleMin
		{
			get
			{
				return _Par_52006_CO_Output1ScaleMin ?? (_Par_52006_CO_Output1ScaleMin = CreatePar_52006_CO_Output1ScaleMin<global::System.Double>());
			}
			set
			{
				// Copies the double Value into the cached wrapper for slot Offset + 97.
				_Par_52006_CO_Output1ScaleMin.Value = value.Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 98], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Double> Par_52008_CO_Output1ScaleMax
		{
			get
			{
				return _Par_52008_CO_Output1ScaleMax ?? (_Par_52008_CO_Output1ScaleMax = CreatePar_52008_CO_Output1ScaleMax<global::System.Double>());
			}
			set
			{
				_Par_52008_CO_Output1ScaleMax.Value = value.Value;
			}
		}
		/// <summary>
		/// The HART block covers slots Offset + 99 to Offset + 105: an int, a DateTime, one
		/// enumerated wrapper and four strings.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52011_HART_PreambleNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 99], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.Int32> Par_52011_HART_PreambleNumber
		{
			get
			{
				return _Par_52011_HART_PreambleNumber ?? (_Par_52011_HART_PreambleNumber = CreatePar_52011_HART_PreambleNumber<global::System.Int32>());
			}
			set
			{
				_Par_52011_HART_PreambleNumber.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot Offset + 100 is wrapped with T = DateTime. A write copies the DateTime Value into
		/// the cached wrapper.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52012_HART_Date<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 100], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.DateTime> Par_52012_HART_Date
		{
			get
			{
				return _Par_52012_HART_Date ?? (_Par_52012_HART_Date = CreatePar_52012_HART_Date<global::System.DateTime>());
			}
			set
			{
				_Par_52012_HART_Date.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot Offset + 101, the only enumerated parameter in the HART block, container key
		/// "par_52014".
		/// </summary>
		private Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T> CreatePar_52014_HART_LoopCurrentMode<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo<T>("par_52014", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 101], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52014_HART_LoopCurrentMode_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52014_HART_LoopCurrentMode
		{
			get
			{
				return _Par_52014_HART_LoopCurrentMode ?? (_Par_52014_HART_LoopCurrentMode = CreatePar_52014_HART_LoopCurrentMode<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52014_HART_LoopCurrentMode).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// The four HART strings take slots Offset + 102 through Offset + 105. No length limit is
		/// applied in this class.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52015_HART_Descriptor<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 102], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52015_HART_Descriptor
		{
			get
			{
				return _Par_52015_HART_Descriptor ?? (_Par_52015_HART_Descriptor = CreatePar_52015_HART_Descriptor<global::System.String>());
			}
			set
			{
				// Copies only the string Value; the incoming wrapper object is not kept.
				_Par_52015_HART_Descriptor.Value = value.Value;
			}
		}
		private HMI.Core.TypedArgument<T> CreatePar_52023_HART_Message<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 103], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52023_HART_Message
		{
			get
			{
				return _Par_52023_HART_Message ?? (_Par_52023_HART_Message = CreatePar_52023_HART_Message<global::System.String>());
			}
			set
			{
				_Par_52023_HART_Message.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot Offset + 104, string.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52039_HART_FinalAssemblyNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 104], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52039_HART_FinalAssemblyNumber
		{
			get
			{
				return _Par_52039_HART_FinalAssemblyNumber ?? (_Par_52039_HART_FinalAssemblyNumber = CreatePar_52039_HART_FinalAssemblyNumber<global::System.String>());
			}
			set
			{
				_Par_52039_HART_FinalAssemblyNumber.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot Offset + 105, string. This is the last plain wrapper in the class.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreatePar_52041_HART_PVSensorSerialNumber<T>()
		{
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 105], TextResourceManager);
		}
		public HMI.Core.TypedArgument<global::System.String> Par_52041_HART_PVSensorSerialNumber
		{
			get
			{
				return _Par_52041_HART_PVSensorSerialNumber ?? (_Par_52041_HART_PVSensorSerialNumber = CreatePar_52041_HART_PVSensorSerialNumber<global::System.String>());
			}
			set
			{
				_Par_52041_HART_PVSensorSerialNumber.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot Offset + 106, container key "par_52043".
		/// </summary>
		private Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T> CreatePar_52043_FastStartup<T>()
		{
			global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo<T>("par_52043", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 106], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_52043_FastStartup_FormatInfo_ItemTypedArgument<global::System.Int32> Par_52043_FastStartup
		{
			get
			{
				return _Par_52043_FastStartup ?? (_Par_52043_FastStartup = CreatePar_52043_FastStartup<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_52043_FastStartup).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 107, the third unit parameter, with container key "unitPar_50603". It uses
		/// the object.Equals search, whereas the temperature unit at Offset + 65 uses First with
		/// EnumFieldConverter&lt;T&gt;.Equality.
		/// </summary>
		private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
		{
			global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 107], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<global::System.Int32> UnitPar_50603_TotaliserUnit
		{
			get
			{
				return _UnitPar_50603_TotaliserUnit ?? (_UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_UnitPar_50603_TotaliserUnit).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 108, container key "par_50037".
		/// </summary>
		private Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T> CreatePar_50037_FrequencyEstimator<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo<T>("par_50037", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 108], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50037_FrequencyEstimator_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50037_FrequencyEstimator
		{
			get
			{
				return _Par_50037_FrequencyEstimator ?? (_Par_50037_FrequencyEstimator = CreatePar_50037_FrequencyEstimator<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50037_FrequencyEstimator).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 109, container key "par_50217".
		/// </summary>
		private Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50217_SensorNoSignalAlarmChoice<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo<T>("par_50217", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 109], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50217_SensorNoSignalAlarmChoice_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50217_SensorNoSignalAlarmChoice
		{
			get
			{
				return _Par_50217_SensorNoSignalAlarmChoice ?? (_Par_50217_SensorNoSignalAlarmChoice = CreatePar_50217_SensorNoSignalAlarmChoice<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50217_SensorNoSignalAlarmChoice).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}
		/// <summary>
		/// Slot Offset + 110 is the highest index any Create method reads. Arguments must therefore
		/// hold at least Offset + 111 entries for every getter in this class to resolve.
		/// </summary>
		private Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T> CreatePar_50218_SensorVoltageAlarmChoice<T>()
		{
			global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo<T> enumContainer = new global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo<T>("par_50218", Environment, TextResourceManager);
			HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>> EnumContainerConverter = new global::HMI.Core.TypedArgumentConversion<T, global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>>((argument, value) => global::System.Linq.Enumerable.FirstOrDefault(enumContainer.All, item => Equals(item.Value, value)));
			HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T> ValueConverter = new global::HMI.Core.TypedArgumentConversion<global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T>((argument, item) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(item.Value));
			return new global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 110], TextResourceManager, EnumContainerConverter, ValueConverter, enumContainer.All);
		}
		public global::GALRADEX.ER1_0_0.Par_50218_SensorVoltageAlarmChoice_FormatInfo_ItemTypedArgument<global::System.Int32> Par_50218_SensorVoltageAlarmChoice
		{
			get
			{
				return _Par_50218_SensorVoltageAlarmChoice ?? (_Par_50218_SensorVoltageAlarmChoice = CreatePar_50218_SensorVoltageAlarmChoice<global::System.Int32>());
			}
			set
			{
				((HMI.Core.TypedArgument<global::System.Int32>)_Par_50218_SensorVoltageAlarmChoice).Value = ((HMI.Core.TypedArgument<global::System.Int32>)value).Value;
			}
		}

	#endregion Properties
		#endregion Methods

        /// <summary>
        /// First kind of binder factory, running down to the multiple-reflection one. Each returns
        /// a BinderCommand for the given element user whose lambda converts an item back to a raw T
        /// with EnumFieldConverter&lt;T&gt;.ConvertFrom&lt;int&gt;(e.Value), treating the item's
        /// Value as int. These factories build no container and read no argument slot, so they do
        /// not depend on Offset.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>, T>
                 Get_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // The caller chooses T, independently of the int used by the properties above.
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50712_LocDisp_2ndPage_3rdVariable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            // The first lambda parameter, a, is ignored; only the item e is read.
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Same item-to-value binder for the third display format item type.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>, T>
                 Get_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50713_LocDisp_2ndPage_3rtDisplayFormat_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Same item-to-value binder for the backlight item type.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50714_LocDisp_Backlight_FormatInfo_Item<T>, T>
                 Get_50714_LocDisp_Backlight_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50714_LocDisp_Backlight_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// The four output-function binders, PV, SV, TV and FV, differ only in their item type.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>
                 Get_52000_CO_Output1Function_PV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>, T>
                 Get_52001_CO_OutputFunction_SV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52001_CO_OutputFunction_SV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>, T>
                 Get_52002_CO_OutputFunction_TV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52002_CO_OutputFunction_TV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>, T>
                 Get_52003_CO_OutputFunction_FV_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52003_CO_OutputFunction_FV_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Range item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_52004_CO_Output1Range_FormatInfo_Item<T>, T>
                 Get_52004_CO_Output1Range_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52004_CO_Output1Range_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Error delay item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>, T>
                 Get_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52005_CO_Output1ErrorDelay_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// HART loop current mode item type. Like the rest of this kind, it does not touch
        /// _Par_52014_HART_LoopCurrentMode.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>, T>
                 Get_52014_HART_LoopCurrentMode_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52014_HART_LoopCurrentMode_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Fast startup item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_52043_FastStartup_FormatInfo_Item<T>, T>
                 Get_52043_FastStartup_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_52043_FastStartup_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Totaliser unit item type. The int given to ConvertFrom&lt;int&gt; is fixed regardless of
        /// the T the caller picks.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Frequency estimator item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50037_FrequencyEstimator_FormatInfo_Item<T>, T>
                 Get_50037_FrequencyEstimator_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50037_FrequencyEstimator_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// The two sensor alarm choice binders follow the same pattern.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50217_SensorNoSignalAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50218_SensorVoltageAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// This binder and the ReflectionValueManual and DeviceCommunicationInterface ones take
        /// only the element user. They work whether or not the matching public fields have been
        /// assigned.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>, T>
                 Get_35004_QuicksetupApplicationType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// ReflectionValueManual item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50448_ReflectionValueManual_FormatInfo_Item<T>, T>
                 Get_50448_ReflectionValueManual_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50448_ReflectionValueManual_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// DeviceCommunicationInterface item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>, T>
                 Get_32602_DeviceCommunicationInterface_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_32602_DeviceCommunicationInterface_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Tank type item type. This is the reverse of the property's first converter, which maps
        /// values to items.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50018_TankType_FormatInfo_Item<T>, T>
                 Get_50018_TankType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50018_TankType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Empty spectrum enable item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>, T>
                 Get_50019_EmptySpectrumEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50019_EmptySpectrumEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Tank bottom management enable item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50020_TankBottomManagementEnable_FormatInfo_Item<T>, T>
                 Get_50020_TankBottomManagementEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50020_TankBottomManagementEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Overfill enable item type, item-to-value direction.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50021_OverfillEnable_FormatInfo_Item<T>, T>
                 Get_50021_OverfillEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50021_OverfillEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Last binder of the first kind.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>, T>
                 Get_50022_MultipleReflectionEnable_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50022_MultipleReflectionEnable_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,e)=>{
                            return HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value);});
        }

        /// <summary>
        /// Second kind of binder, from here to the end of the class. Each call builds a fresh
        /// FormatInfo container and returns a BinderCommand whose lambda maps a raw value v to the
        /// first item whose Value matches under EnumFieldConverter&lt;T&gt;.Equality, or to the
        /// default item when none matches. The direction is opposite to the first kind above.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50023_MeasuringMode_FormatInfo_Item<T>, T>
                 Get_50023_MeasuringMode_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           // Built per call and not cached, so two calls with the same element user produce two
           // separate containers.
           var enumContainer = new Par_50023_MeasuringMode_FormatInfo<T>("par_50023", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50023_MeasuringMode_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Same search as the measuring mode property's first converter, run
                            // against this call's own container.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50024". Its container is separate from the one held
        /// by the SensorAlgoStatusDelay wrapper.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>, T>
                 Get_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50024_SensorAlgoStatusDelay_FormatInfo<T>("par_50024", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50024_SensorAlgoStatusDelay_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50025".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50025_AntennaType_FormatInfo_Item<T>, T>
                 Get_50025_AntennaType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50025_AntennaType_FormatInfo<T>("par_50025", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50025_AntennaType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50204".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50204_PeakLostAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50204_PeakLostAlarmChoice_FormatInfo<T>("par_50204", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50204_PeakLostAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50205".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50205_TempOutOfRangeAlarmChoice_FormatInfo<T>("par_50205", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50205_TempOutOfRangeAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Key "unitPar_50601" is the same key the length unit property uses, so both containers
        /// are created from the same key and Environment.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50601_LengthUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50601_LengthUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50601_LengthUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50206".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50206_OverfillAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50206_OverfillAlarmChoice_FormatInfo<T>("par_50206", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50206_OverfillAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50207".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>, T>
                 Get_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50207_DirtyLensAlarmChoice_FormatInfo<T>("par_50207", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50207_DirtyLensAlarmChoice_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50208".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50208_RFBandSelection_FormatInfo_Item<T>, T>
                 Get_50208_RFBandSelection_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50208_RFBandSelection_FormatInfo<T>("par_50208", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50208_RFBandSelection_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50209".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50209_EventLogFilter_FormatInfo_Item<T>, T>
                 Get_50209_EventLogFilter_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50209_EventLogFilter_FormatInfo<T>("par_50209", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50209_EventLogFilter_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50430".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>, T>
                 Get_50430_DebugConnectionSpeed_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50430_DebugConnectionSpeed_FormatInfo<T>("par_50430", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50431".
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50431_DebugData_FormatInfo_Item<T>, T>
                 Get_50431_DebugData_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50431_DebugData_FormatInfo<T>("par_50431", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50431_DebugData_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Unlike the totaliser function property, whose First lookup throws on an unlisted value,
        /// this binder uses FirstOrDefault and yields the default item.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50600_Totaliser1Function_FormatInfo_Item<T>, T>
                 Get_50600_Totaliser1Function_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50600_Totaliser1Function_FormatInfo<T>("par_50600", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50600_Totaliser1Function_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Has the same difference from its property as the totaliser binder: FirstOrDefault here
        /// versus First in CreateUnitPar_50604_TemperatureUnit.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>, T>
                 Get_UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// The medium type property uses First, but this binder returns the default item on no
        /// match.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>, T>
                 Get_35003_QuicksetupMediumType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_35003_QuicksetupMediumType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50634", using FirstOrDefault rather than the
        /// property's First.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50634_ApplicationType_FormatInfo_Item<T>, T>
                 Get_50634_ApplicationType_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50634_ApplicationType_FormatInfo<T>("par_50634", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50634_ApplicationType_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50635", using FirstOrDefault rather than the
        /// property's First.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50635_BleTransmitPowerLevel_FormatInfo_Item<T>, T>
                 Get_50635_BleTransmitPowerLevel_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50635_BleTransmitPowerLevel_FormatInfo<T>("par_50635", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50635_BleTransmitPowerLevel_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50636", using FirstOrDefault rather than the
        /// property's First.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50636_BleStatusAvailblInScan_FormatInfo_Item<T>, T>
                 Get_50636_BleStatusAvailblInScan_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50636_BleStatusAvailblInScan_FormatInfo<T>("par_50636", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50636_BleStatusAvailblInScan_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// The default volume and flow unit binders also replace the property's First with
        /// FirstOrDefault.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>, T>
                 Get_50649_DefaultVolumeUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        public HMI.Core.ContractGeneration.BinderCommand<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>, T>
                 Get_50650_DefaultFlowUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50650_DefaultFlowUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50700". An unlisted language value yields the default
        /// item here, while the property throws.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50700_LocDisp_Language_FormatInfo_Item<T>, T>
                 Get_50700_LocDisp_Language_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50700_LocDisp_Language_FormatInfo<T>("par_50700", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50700_LocDisp_Language_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Value-to-item binder with key "par_50701". Its container is independent of the one
        /// inside CreatePar_50701_LocDisp_LengthUnit.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>, T>
                 Get_50701_LocDisp_LengthUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50701_LocDisp_LengthUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }

        /// <summary>
        /// Last binder, for the totaliser display unit with key "par_50703". It uses FirstOrDefault
        /// with EnumFieldConverter&lt;T&gt;.Equality, like the rest of this kind.
        /// </summary>
        public HMI.Core.ContractGeneration.BinderCommand<Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>, T>
                 Get_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>(HMI.Core.HmiElementUserReference parameterUser)
        {
           var enumContainer = new Par_50703_LocDisp_TotaliserUnit_FormatInfo<T>("par_50703", Environment, TextResourceManager); 
           return new HMI.Core.ContractGeneration.BinderCommand<
                        Par_50703_LocDisp_TotaliserUnit_FormatInfo_Item<T>
                        ,T
                        >(parameterUser,(a,v)=>{
                            // Returns the first item whose Value equals v under
                            // EnumFieldConverter<T>.Equality, or the default item when none
                            // matches.
                            return System.Linq.Enumerable.FirstOrDefault(enumContainer.All,e=>HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value));});
        }
  }
}
