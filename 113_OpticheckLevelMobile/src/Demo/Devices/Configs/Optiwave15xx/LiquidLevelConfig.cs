using System;
using System.Collections.Generic;
using Demo.Components;
using Demo.Demos;
using DeviceCommunication;

namespace OpticheckLevelMobile.Demo.Devices.Configs.Optiwave15xx
{
    static partial class LiquidLevelConfig
    {
        #region Constants

        /// <summary>
        /// The log tag is built from the SINGLE_MASTER_30M demo id, so log lines from this
        /// liquid-level config carry that demo's name.
        /// </summary>
        public static string Tag = Logging.TAG_DEMO_CONFIG_PREFIX + Enum.GetName(typeof(EDemoId), EDemoId.SINGLE_MASTER_30M);

        #endregion

        #region Properties

        /// <summary>
        /// All three response tables start empty in this file; as static mutable fields, any code
        /// can add entries at runtime.
        /// </summary>
        public static Dictionary<string, DemoMeasurement> MeasurementResponses = new()
        {
            // Measurement values: the readings the measurement values service polls, each
            // moving within its range (a float in machine byte order, as the model's converters read it):
            // electronics temperature, distance, level, reflection, current output in mA and in percent.
            { "42007.0", DemoMeasurement.Create(new byte[4], 24.0, 27.0) },
            { "42009.0", DemoMeasurement.Create(new byte[4], 4.6, 5.4) },
            { "42011.0", DemoMeasurement.Create(new byte[4], 7.1, 7.9) },
            { "42017.0", DemoMeasurement.Create(new byte[4], 55.0, 65.0) },
            { "42034.0", DemoMeasurement.Create(new byte[4], 12.8, 13.6) },
            { "42036.0", DemoMeasurement.Create(new byte[4], 55.0, 60.0) },

        };

        public static Dictionary<string, DemoPollData> PollDataResponses = new()
        {

        };

        public static Dictionary<string, byte[]> Responses = new()
        {
            { "10512.0", new byte[] { 0x00, 0x01 } }, // Par_10512_AD_BlkIndex_First
            { "10513.0", new byte[] { 0x00, 0x09 } }, // Par_10513_AD_NumberofBlock
            { "10514.0", new byte[] { 0x02, 0x40 } }, // Par_10514_AD_TotalSize
            { "10515.0", new byte[] { 0x00, 0x00 } }, // Par_10515_AD_OffsetSpectrum
            { "10516.0", new byte[] { 0x02, 0x09 } }, // Par_10516_AD_SpectrumSize
            { "10517.0", new byte[] { 0x00, 0x01, 0x51, 0x80 } }, // Par_10517_AD_CurrentTimeStamp
            { "10519.0", new byte[] { 0x00, 0x00 } }, // Par_10519_AD_ConfLocked
            { "10520.0", new byte[] { 0x00 } }, // par_10520
            { "10521.0", new byte[] { 0x00 } }, // par_10521
            { "10522.0", new byte[] { 0x00, 0x01, 0x51, 0x7F } }, // Par_10522_AD_TimeStampLastMeasur
            { "10524.0", new byte[] { 0x41, 0xCB, 0x33, 0x33 } }, // Par_10524_AD_SensorElecTemperature
            { "10526.0", new byte[] { 0x40, 0xA0, 0x51, 0xEC } }, // Par_10526_AD_Distance
            { "10528.0", new byte[] { 0x40, 0xEF, 0xAE, 0x14 } }, // Par_10528_AD_Level
            { "10530.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10530_AD_Conversion
            { "10532.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10532_AD_UllageConversion
            { "10534.0", new byte[] { 0x42, 0x74, 0x00, 0x00 } }, // Par_10534_AD_Reflection
            { "10536.0", new byte[] { 0x00, 0x00 } }, // Par_10536_AD_DeviceNE107Status
            { "10537.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10537_AD_DeviceNE107StatusGroups
            { "10539.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10539_AD_StatusGrp31FailureSensor
            { "10541.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10541_AD_StatusGrp30FailureElectronics
            { "10543.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10543_AD_StatusGrp27FunctionCheck
            { "10545.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10545_AD_StatusGrp23OutOfSpec
            { "10547.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10547_AD_StatusGrp19MaintenaceReq
            { "10549.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10549_AD_StatusGrp15Information
            { "10551.0", new byte[] { 0x41, 0x53, 0x0A, 0x3D } }, // Par_10551_AD_CurrentOutput_mA
            { "10553.0", new byte[] { 0x42, 0x65, 0x99, 0x9A } }, // Par_10553_AD_CurrentOutput_pct
            { "10555.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10555_AD_Totaliser1
            { "10557.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10557_AD_TotaliserGlobal
            { "10576.0", new byte[] { 0x00, 0x01 } }, // Par_10576_AD_BlkIndex_Second
            { "10577.0", new byte[] { 0x00, 0x06 } }, // Par_10577_AD_SearchRngeIndxStrt
            { "10578.0", new byte[] { 0x00, 0xFA } }, // Par_10578_AD_SearchRngeIndxStop
            { "10579.0", new byte[] { 0x00, 0x50 } }, // Par_10579_AD_PlsbleRngeIndxStrt
            { "10580.0", new byte[] { 0x00, 0x78 } }, // Par_10580_AD_PlsbleRngeIndxStop
            { "10581.0", new byte[] { 0x00, 0x00 } }, // Par_10581_AD_TBMHysteresisHighIndex
            { "10582.0", new byte[] { 0x00, 0x00 } }, // Par_10582_AD_TBMHysteresisLowIndex
            { "10583.0", new byte[] { 0x00, 0x00 } }, // Par_10583_AD_TbfPlblRgeIdxStrt
            { "10584.0", new byte[] { 0x00, 0x00 } }, // Par_10584_AD_TbfPlblRgeIdxStop
            { "10585.0", new byte[] { 0x00, 0x06 } }, // Par_10585_AD_BlockDistanceIndex
            { "10586.0", new byte[] { 0x00, 0x64 } }, // Par_10586_AD_MaximumPeakIndex
            { "10587.0", new byte[] { 0x00, 0x00, 0xF0, 0x18 } }, // Par_10587_AD_MaximumPeakAmpltude
            { "10589.0", new byte[] { 0x42, 0xC8, 0x66, 0x66 } }, // Par_10589_AD_CorrectedPeakIndex
            { "10591.0", new byte[] { 0x00, 0x00 } }, // Par_10591_AD_TbfMaxPeakIndex
            { "10592.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10592_AD_TbfMaxPeakAmpltude
            { "10594.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10594_AD_TBFCorrectedPeakIndex
            { "10596.0", new byte[] { 0x00, 0x00, 0x03, 0xE8 } }, // Par_10596_AD_ThresholdUpperRange
            { "10598.0", new byte[] { 0x00, 0x00, 0x03, 0xE8 } }, // Par_10598_AD_ThresholdBottmRange
            { "10600.0", new byte[] { 0x42, 0x48, 0x00, 0x00 } }, // Par_10600_AD_FactIndex2Distance
            { "10602.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10602_AD_OfstIndex2Distance
            { "10604.0", new byte[] { 0x00, 0x00 } }, // Par_10604_AD_DeadBandIndex
            { "10605.0", new byte[] { 0x00, 0x00, 0x03, 0xE8 } }, // Par_10605_AD_ThresholdAmplitude
            { "10607.0", new byte[] { 0x00, 0x00 } }, // Par_10607_AD_MaximumLensPeakIndex
            { "10608.0", new byte[] { 0x00, 0x00, 0x7D, 0xEF } }, // Par_10608_AD_MaximumLensPeakAmplitude
            { "10610.0", new byte[] { 0x3D, 0xCC, 0xCC, 0xCD } }, // Par_10610_AD_CorrectedLensPeakIndex
            { "10612.0", new byte[] { 0x42, 0xB4, 0x99, 0x9A } }, // Par_10612_AD_CorrectedLensPeakAmplitude
            { "10614.0", new byte[] { 0x00, 0x00, 0xCB, 0x20 } }, // Par_10614_AD_IntegrationOfLens
            { "10640.0", new byte[] { 0x00, 0x01 } }, // Par_10640_AD_BlkIndex_Next
            { "10641.0", new byte[] { 0x0A, 0x86, 0x04, 0xEF, 0xFB, 0x01, 0xE7, 0xCC, 0x01, 0x98, 0x6F, 0xD4, 0x28, 0xCD, 0x0A, 0x9E, 0x03, 0xE6, 0x01, 0xB5, 0x01, 0xB5, 0x01, 0xDF, 0x01, 0xB4, 0x01, 0xCB, 0x01, 0xB7, 0x01, 0xCD, 0x01, 0xD4, 0x01, 0xC5, 0x01, 0xBE, 0x01, 0xC9, 0x01, 0xB6, 0x01, 0xED, 0x01, 0xE6, 0x01, 0xDF, 0x01, 0xC1, 0x01, 0xE5, 0x01, 0xCF, 0x01, 0xC6, 0x01, 0xDB, 0x01, 0xCE, 0x01, 0xD8, 0x01, 0xDC } }, // Par_10641_AD_DataBlk_Next
            { "10768.0", new byte[] { 0x00, 0x01 } }, // Par_10768_ESD_BlkIndex_First
            { "10769.0", new byte[] { 0x00, 0x00 } }, // Par_10769_ESD_NumberofBlock
            { "10770.0", new byte[] { 0x00, 0x00 } }, // Par_10770_ESD_TotalSize
            { "10771.0", new byte[] { 0x00, 0x00 } }, // Par_10771_ESD_OffsetSpectrum
            { "10772.0", new byte[] { 0x00, 0x00 } }, // Par_10772_ESD_SpectrumSize
            { "10773.0", new byte[] { 0x00 } }, // par_10773
            { "10774.0", new byte[] { 0x00, 0x00 } }, // Par_10774_ESD_EmptySpectrumSize
            { "10775.0", new byte[] { 0x00, 0x00 } }, // Par_10775_ESD_EmptySpectrumValid
            { "10776.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10776_ESD_EmptySpectrumPartialDistance
            { "10778.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10778_ESD_EmptySpectrumZeroDistance
            { "10780.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_10780_ESD_EmptySpectrumMaxDistance
            { "10782.0", new byte[] { 0x00, 0x00 } }, // Par_10782_ESD_EmptySpectrumNbSubBand
            { "10783.0", new byte[] { 0x00, 0x00 } }, // Par_10783_ESD_EmptySpectrumHighPassFilterType
            { "10832.0", new byte[] { 0x00, 0x00 } }, // Par_10832_ESD_BlkIndex_Next
            { "10833.0", new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 } }, // Par_10833_ESD_DataBlk_Next
            { "31000.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_31000_LevelMin
            { "31002.0", new byte[] { 0x41, 0xF0, 0x00, 0x00 } }, // Par_31002_LevelMax
            { "31004.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_31004_DistanceMin
            { "31006.0", new byte[] { 0x41, 0xF0, 0x00, 0x00 } }, // Par_31006_DistanceMax
            { "31008.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_31008_ConversionMin
            { "31010.0", new byte[] { 0x43, 0x16, 0x00, 0x00 } }, // Par_31010_ConversionMax
            { "31012.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_31012_TotaliserMin
            { "31014.0", new byte[] { 0x47, 0xC3, 0x4F, 0x80 } }, // Par_31014_TotaliserMax
            { "31016.0", new byte[] { 0xC2, 0x20, 0x00, 0x00 } }, // Par_31016_TemperatureMin
            { "31018.0", new byte[] { 0x42, 0xA0, 0x00, 0x00 } }, // Par_31018_TemperatureMax
            { "31020.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_31020_ReflectionMin
            { "31022.0", new byte[] { 0x42, 0xC8, 0x00, 0x00 } }, // Par_31022_ReflectionMax
            { "32519.0", new byte[] { 0x47, 0x41, 0x4C, 0x52, 0x41, 0x44, 0x45, 0x58, 0x31, 0x35, 0x32, 0x30, 0x20, 0x20, 0x20, 0x20 } }, // Par_32519_GDC_CNumberRaw
            { "32546.0", new byte[] { 0x01, 0x00, 0x00, 0x00 } }, // Par_325460
            { "32546.1", new byte[] { 0x02, 0x00, 0x00, 0x00 } }, // Par_325461
            { "32546.2", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325462
            { "32546.3", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325463
            { "32546.4", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325464
            { "32546.5", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325465
            { "32546.6", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325466
            { "32546.7", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325467
            { "32546.8", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325468
            { "32546.9", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_325469
            { "32546.10", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254610
            { "32546.11", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254611
            { "32546.12", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254612
            { "32546.13", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254613
            { "32546.14", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254614
            { "32546.15", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254615
            { "32546.16", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254616
            { "32546.17", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254617
            { "32546.18", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254618
            { "32546.19", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254619
            { "32546.20", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254620
            { "32546.21", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254621
            { "32546.22", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254622
            { "32546.23", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254623
            { "32546.24", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254624
            { "32546.25", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254625
            { "32546.26", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254626
            { "32546.27", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254627
            { "32546.28", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254628
            { "32546.29", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254629
            { "32546.30", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254630
            { "32546.31", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_3254631
            { "32549.0", new byte[] { 0x03, 0x00, 0x00, 0x00 } }, // Par_32549_OverallGroupStatus
            { "32592.0", new byte[] { 0x80, 0x04, 0x10, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 } }, // Par_32592_NE107_StatusCategoryMapping
            { "32602.0", new byte[] { 0x01 } }, // par_32602
            { "32705.0", new byte[] { 0x01 } }, // par_32705
            { "32800.0", new byte[] { 0x00, 0x01 } }, // Par_32800_AnalysisDataAvailable
            { "35000.0", new byte[] { 0x00, 0x01 } }, // Par_35000_QuicksetupDataAvailable
            { "35003.0", new byte[] { 0x00 } }, // Par_35003_QuicksetupMediumType
            { "35004.0", new byte[] { 0x00 } }, // Par_35004_QuicksetupApplicationType
            { "35005.0", new byte[] { 0x41, 0x40, 0x00, 0x00 } }, // Par_35005_QuicksetupMeasuringRange
            { "35007.0", new byte[] { 0x41, 0x48, 0x00, 0x00 } }, // Par_35007_QuicksetupDistanceBottom
            { "35009.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_35009_QuicksetupMiniFlowHeight
            { "36003.0", new byte[] { 0x40, 0x80, 0x00, 0x00 } }, // Par_36003_Calib_CO_4mA_MeasuredValue
            { "36005.0", new byte[] { 0x41, 0xA0, 0x00, 0x00 } }, // Par_36005_Calib_CO_20mA_MeasuredValue
            { "36009.0", new byte[] { 0x00 } }, // par_36009
            { "36011.0", new byte[] { 0x40, 0xD0, 0x00, 0x00 } }, // Par_36011_Simulation_VariableValue
            { "36020.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_36020_TotaliserGlobal_ValueToSet
            { "36022.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_36022_Totaliser1_ValueToSet
            { "36108.0", new byte[] { 0x2D } }, // unitPar_36108
            { "42000.0", new byte[] { 0x00, 0xA4, 0xCB, 0x80 } }, // Par_42000_CurrentTimeStamp
            { "42003.0", new byte[] { 0x01 } }, // par_42003
            { "42007.0", new byte[] { 0x00, 0x00, 0xCC, 0x41 } }, // Par_42007_SensorElecTemperature
            { "42009.0", new byte[] { 0x00, 0x00, 0xA0, 0x40 } }, // Par_42009_Distance
            { "42011.0", new byte[] { 0x00, 0x00, 0xF0, 0x40 } }, // Par_42011_Level
            { "42013.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_42013_Conversion
            { "42015.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_42015_UllageConversion
            { "42017.0", new byte[] { 0x00, 0x00, 0x70, 0x42 } }, // Par_42017_Reflection
            { "42034.0", new byte[] { 0x33, 0x33, 0x53, 0x41 } }, // Par_42034_CurrentOutput_mA
            { "42036.0", new byte[] { 0x00, 0x00, 0x66, 0x42 } }, // Par_42036_CurrentOutput_pct
            { "42038.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_42038_Totaliser1
            { "42040.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_42040_TotaliserGlobal
            { "42042.0", new byte[] { 0x00, 0xC0 } }, // par_42042
            { "42043.0", new byte[] { 0x00, 0xC0 } }, // par_42043
            { "42044.0", new byte[] { 0x00, 0xC0 } }, // par_42044
            { "42045.0", new byte[] { 0x00, 0xC0 } }, // par_42045
            { "42046.0", new byte[] { 0x00, 0x40 } }, // par_42046
            { "42049.0", new byte[] { 0x00, 0xC0 } }, // par_42049
            { "44004.0", new byte[] { 0x00 } }, // par_44004
            { "50000.0", new byte[] { 0x46, 0x43, 0x50, 0x00 } }, // Par_50000_TankHeight_mm
            { "50002.0", new byte[] { 0x43, 0x96, 0x00, 0x00 } }, // Par_50002_BlockingDistance_mm
            { "50004.0", new byte[] { 0x40, 0xA0, 0x00, 0x00 } }, // Par_50004_TimeConstant_s
            { "50006.0", new byte[] { 0x40, 0x06, 0x66, 0x66 } }, // Par_50006_EpsilonRProduct
            { "50008.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50008_EpsilonRGas
            { "50010.0", new byte[] { 0x41, 0x48, 0x00, 0x00 } }, // Par_50010_TankHeight
            { "50011.0", new byte[] { 0x3E, 0x99, 0x99, 0x9A } }, // Par_50011_BlockingDistance
            { "50012.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50012_TankBottomEnlargement_mm
            { "50014.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50014_TankBottomOffset_mm
            { "50016.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50016_ReferenceOffset_mm
            { "50018.0", new byte[] { 0x01 } }, // Par_50018_TankType
            { "50019.0", new byte[] { 0x00 } }, // par_50019
            { "50020.0", new byte[] { 0x00 } }, // Par_50020_TankBottomManagementEnable
            { "50021.0", new byte[] { 0x00 } }, // Par_50021_OverfillEnable
            { "50022.0", new byte[] { 0x00 } }, // Par_50022_MultipleReflectionEnable
            { "50023.0", new byte[] { 0x00 } }, // Par_50023_MeasuringMode
            { "50024.0", new byte[] { 0x00 } }, // Par_50024_SensorAlgoStatusDelay
            { "50025.0", new byte[] { 0x01 } }, // Par_50025_AntennaType
            { "50026.0", new byte[] { 0x00, 0x04 } }, // Par_50026_NumberSubBand
            { "50027.0", new byte[] { 0x02, 0x00 } }, // Par_50027_NumberIntPoints
            { "50028.0", new byte[] { 0x00, 0x00 } }, // Par_50028_HighPassFilterType
            { "50029.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50029_MinimumPeakRequired
            { "50031.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50031_OverfilThreshold
            { "50033.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50033_MiniPlausibilityWindow_mm
            { "50035.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50035_DeadBand_mm
            { "50037.0", new byte[] { 0x00 } }, // Par_50037_FrequencyEstimator
            { "50200.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50200_ManualCorrectOffset_mm
            { "50202.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50202_ManualCorrectFactor
            { "50204.0", new byte[] { 0x00 } }, // Par_50204_PeakLostAlarmChoice
            { "50205.0", new byte[] { 0x00 } }, // Par_50205_TempOutOfRangeAlarmChoice
            { "50206.0", new byte[] { 0x00 } }, // Par_50206_OverfillAlarmChoice
            { "50207.0", new byte[] { 0x00 } }, // Par_50207_DirtyLensAlarmChoice
            { "50208.0", new byte[] { 0x00 } }, // Par_50208_RFBandSelection
            { "50209.0", new byte[] { 0x00 } }, // Par_50209_EventLogFilter
            { "50210.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50210_LensPeakAmplitudeThreshold
            { "50212.0", new byte[] { 0x00, 0x00 } }, // Par_50212_RadarSOCPostProcess
            { "50213.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50213_TBM_LimitUp_mm
            { "50215.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50215_TBM_LimitLow_mm
            { "50217.0", new byte[] { 0x00 } }, // Par_50217_SensorNoSignalAlarmChoice
            { "50218.0", new byte[] { 0x00 } }, // Par_50218_SensorVoltageAlarmChoice
            { "50400.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50400_CalibrationOffset_Band4GHz_mm
            { "50402.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50402_CalibrationFactor_Band4GHz
            { "50404.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50404_CalibrationOffset_Band2GHz_mm
            { "50406.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50406_CalibrationFactor_Band2GHz
            { "50408.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50408_CalibrationOffset_Band1GHz_mm
            { "50410.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50410_CalibrationFactor_Band1GHz
            { "50412.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50412_LinTable_Reference1_mm
            { "50414.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50414_LinTable_Correction1_mm
            { "50416.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50416_LinTable_Reference2_mm
            { "50418.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50418_LinTable_Correction2_mm
            { "50420.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50420_LinTable_Reference3_mm
            { "50422.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50422_LinTable_Correction3_mm
            { "50424.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50424_LinTable_Reference4_mm
            { "50426.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50426_LinTable_Correction4_mm
            { "50428.0", new byte[] { 0x46, 0xEA, 0x60, 0x00 } }, // Par_50428_Max_TankHeight_mm
            { "50430.0", new byte[] { 0x00 } }, // Par_50430_DebugConnectionSpeed
            { "50431.0", new byte[] { 0x00 } }, // Par_50431_DebugData
            { "50432.0", new byte[] { 0x00, 0x00, 0x03, 0xE8 } }, // Par_50432_MeasurementPeriod_ms
            { "50434.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50434_BLE_XTAL_calibration
            { "50436.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50436_MaxDriftCurrentOutput
            { "50438.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50438_DebugFloat_1
            { "50440.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50440_DebugFloat_2
            { "50442.0", new byte[] { 0x00, 0x00 } }, // Par_50442_DebugMaxBLEPower_0_1dBm
            { "50443.0", new byte[] { 0x00, 0x00 } }, // Par_50443_DebugU16_2
            { "50444.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50444_SearchLensRangeStart
            { "50446.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50446_SearchLensRangeStop
            { "50448.0", new byte[] { 0x00 } }, // par_50448
            { "50449.0", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Par_50449_ReflectionValueSlope
            { "50451.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50451_ReflectionValueOffset
            { "50600.0", new byte[] { 0x00 } }, // Par_50600_Totaliser1Function
            { "50601.0", new byte[] { 0x2D } }, // unitPar_50601
            { "50602.0", new byte[] { 0x2B } }, // unitPar_50602
            { "50603.0", new byte[] { 0x2B } }, // unitPar_50603
            { "50604.0", new byte[] { 0x20 } }, // unitPar_50604
            { "50605.0", new byte[] { 0x00 } }, // par_50605
            { "50606.0", new byte[] { 0x00, 0x06 } }, // Par_50606_ConversionTableSize
            { "50607.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50607_Conversion_MinimumFlowHeight_mm
            { "50609.0", new byte[] { 0x00 } }, // par_50609
            { "50610.0", new byte[] { 0x4C, 0x54, 0x2D, 0x31, 0x30, 0x31, 0x20, 0x20 } }, // Par_50610_ShortTagName
            { "50614.0", new byte[] { 0x4C, 0x65, 0x76, 0x65, 0x6C, 0x20, 0x74, 0x61, 0x6E, 0x6B, 0x20, 0x31, 0x30, 0x31, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_50614_LongTagName
            { "50630.0", new byte[] { 0x46, 0x43, 0x50, 0x00 } }, // Par_50630_Setup_Distance_0percent
            { "50632.0", new byte[] { 0x46, 0x3B, 0x80, 0x00 } }, // Par_50632_Setup_MeasuringRange
            { "50634.0", new byte[] { 0x00 } }, // Par_50634_ApplicationType
            { "50635.0", new byte[] { 0x02 } }, // Par_50635_BleTransmitPowerLevel
            { "50636.0", new byte[] { 0x01 } }, // Par_50636_BleStatusAvailblInScan
            { "50637.0", new byte[] { 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_50637_BlePassword
            { "50645.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50645_Totaliser1Preset_L
            { "50647.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_50647_Totaliser1LowFlowCutOff
            { "50649.0", new byte[] { 0x2B } }, // Par_50649_DefaultVolumeUnit
            { "50650.0", new byte[] { 0x13 } }, // Par_50650_DefaultFlowUnit
            { "50651.0", new byte[] { 0x01 } }, // Par_50651_ConversionTableEnable
            { "50700.0", new byte[] { 0x00 } }, // Par_50700_LocDisp_Language
            { "50701.0", new byte[] { 0x2D } }, // Par_50701_LocDisp_LengthUnit
            { "50702.0", new byte[] { 0x2B } }, // par_50702
            { "50703.0", new byte[] { 0x2B } }, // Par_50703_LocDisp_TotaliserUnit
            { "50704.0", new byte[] { 0x20 } }, // Par_50704_LocDisp_TemperatureUnit
            { "50705.0", new byte[] { 0x01 } }, // Par_50705_LocDisp_1stPage_Variable
            { "50706.0", new byte[] { 0x7F } }, // Par_50706_LocDisp_1stPage_DisplayFormat
            { "50707.0", new byte[] { 0x00, 0x02 } }, // Par_50707_LocDisp_2ndPage_LineNumber
            { "50708.0", new byte[] { 0x00 } }, // Par_50708_LocDisp_2ndPage_1stVariable
            { "50709.0", new byte[] { 0x00 } }, // Par_50709_LocDisp_2ndPage_1stDisplayFormat
            { "50710.0", new byte[] { 0x00 } }, // Par_50710_LocDisp_2ndPage_2ndVariable
            { "50711.0", new byte[] { 0x00 } }, // Par_50711_LocDisp_2ndPage_2ndDisplayFormat
            { "50712.0", new byte[] { 0x00 } }, // Par_50712_LocDisp_2ndPage_3rdVariable
            { "50713.0", new byte[] { 0x00 } }, // Par_50713_LocDisp_2ndPage_3rtDisplayFormat
            { "50714.0", new byte[] { 0x01 } }, // Par_50714_LocDisp_Backlight
            { "50715.0", new byte[] { 0x00, 0x32 } }, // Par_50715_LocDisp_Contrast
            { "51000.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_0
            { "51002.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_1
            { "51004.0", new byte[] { 0x44, 0xFA, 0x00, 0x00 } }, // Par_51000_2
            { "51006.0", new byte[] { 0x45, 0xBE, 0xA0, 0x00 } }, // Par_51000_3
            { "51008.0", new byte[] { 0x45, 0x7A, 0x00, 0x00 } }, // Par_51000_4
            { "51010.0", new byte[] { 0x46, 0x80, 0x20, 0x00 } }, // Par_51000_5
            { "51012.0", new byte[] { 0x45, 0xBB, 0x80, 0x00 } }, // Par_51000_6
            { "51014.0", new byte[] { 0x46, 0xDD, 0x18, 0x00 } }, // Par_51000_7
            { "51016.0", new byte[] { 0x45, 0xFA, 0x00, 0x00 } }, // Par_51000_8
            { "51018.0", new byte[] { 0x47, 0x1B, 0x78, 0x00 } }, // Par_51000_9
            { "51020.0", new byte[] { 0x46, 0x1C, 0x40, 0x00 } }, // Par_51000_10
            { "51022.0", new byte[] { 0x47, 0x41, 0xC0, 0x00 } }, // Par_51000_11
            { "51024.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_12
            { "51026.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_13
            { "51028.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_14
            { "51030.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_15
            { "51032.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_16
            { "51034.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_17
            { "51036.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_18
            { "51038.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_19
            { "51040.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_20
            { "51042.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_21
            { "51044.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_22
            { "51046.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_23
            { "51048.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_24
            { "51050.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_25
            { "51052.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_26
            { "51054.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_27
            { "51056.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_28
            { "51058.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_29
            { "51060.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_30
            { "51062.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51000_31
            { "51064.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_0
            { "51066.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_1
            { "51068.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_2
            { "51070.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_3
            { "51072.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_4
            { "51074.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_5
            { "51076.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_6
            { "51078.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_7
            { "51080.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_8
            { "51082.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_9
            { "51084.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_10
            { "51086.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_11
            { "51088.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_12
            { "51090.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_13
            { "51092.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_14
            { "51094.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_15
            { "51096.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_16
            { "51098.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_17
            { "51100.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_18
            { "51102.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_19
            { "51104.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_20
            { "51106.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_21
            { "51108.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_22
            { "51110.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_23
            { "51112.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_24
            { "51114.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_25
            { "51116.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_26
            { "51118.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_27
            { "51120.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_28
            { "51122.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_29
            { "51124.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_30
            { "51126.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51064_31
            { "51128.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_0
            { "51130.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_1
            { "51132.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_2
            { "51134.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_3
            { "51136.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_4
            { "51138.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_5
            { "51140.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_6
            { "51142.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_7
            { "51144.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_8
            { "51146.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_9
            { "51148.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_10
            { "51150.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_11
            { "51152.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_12
            { "51154.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_13
            { "51156.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_14
            { "51158.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_15
            { "51160.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_16
            { "51162.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_17
            { "51164.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_18
            { "51166.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_19
            { "51168.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_20
            { "51170.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_21
            { "51172.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_22
            { "51174.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_23
            { "51176.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_24
            { "51178.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_25
            { "51180.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_26
            { "51182.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_27
            { "51184.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_28
            { "51186.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_29
            { "51188.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_30
            { "51190.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Par_51128_31
            { "52000.0", new byte[] { 0x01 } }, // par_52000
            { "52001.0", new byte[] { 0x02 } }, // Par_52001_CO_OutputFunction_SV
            { "52002.0", new byte[] { 0x00 } }, // Par_52002_CO_OutputFunction_TV
            { "52003.0", new byte[] { 0x06 } }, // Par_52003_CO_OutputFunction_FV
            { "52004.0", new byte[] { 0x00 } }, // par_52004
            { "52005.0", new byte[] { 0x00 } }, // Par_52005_CO_Output1ErrorDelay
            { "52006.0", new byte[] { 0x3F, 0x00, 0x00, 0x00 } }, // Par_52006_CO_Output1ScaleMin
            { "52008.0", new byte[] { 0x41, 0x40, 0x00, 0x00 } }, // Par_52008_CO_Output1ScaleMax
            { "52010.0", new byte[] { 0x00, 0x00 } }, // Par_52010_HART_DevicePollingAddress
            { "52011.0", new byte[] { 0x00, 0x05 } }, // Par_52011_HART_PreambleNumber
            { "52012.0", new byte[] { 0x20, 0x20, 0x20, 0x20 } }, // Par_52012_HART_Date
            { "52014.0", new byte[] { 0x00 } }, // Par_52014_HART_LoopCurrentMode
            { "52015.0", new byte[] { 0x4C, 0x45, 0x56, 0x45, 0x4C, 0x20, 0x54, 0x41, 0x4E, 0x4B, 0x20, 0x31, 0x20, 0x20, 0x20, 0x20 } }, // Par_52015_HART_Descriptor
            { "52023.0", new byte[] { 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_52023_HART_Message
            { "52039.0", new byte[] { 0x20, 0x20, 0x20, 0x20 } }, // Par_52039_HART_FinalAssemblyNumber
            { "52041.0", new byte[] { 0x20, 0x20, 0x20, 0x20 } }, // Par_52041_HART_PVSensorSerialNumber
            { "52043.0", new byte[] { 0x00 } }, // Par_52043_FastStartup
            { "53000.0", new byte[] { 0x41, 0x32, 0x33, 0x30, 0x31, 0x35, 0x32, 0x38, 0x30, 0x34, 0x32, 0x20 } }, // Par_53000_DeviceSerialNumber
            { "53012.0", new byte[] { 0x31, 0x2E, 0x30, 0x2E, 0x30, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_53012_ElectronicRevision
            { "53028.0", new byte[] { 0x56, 0x31, 0x35, 0x32, 0x38, 0x31, 0x30, 0x30, 0x31, 0x20, 0x20, 0x20 } }, // Par_53028_Device_V_Number
            { "53200.0", new byte[] { 0x31, 0x2E, 0x30, 0x32, 0x2E, 0x30, 0x35, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_53200_MainMcuFirmwareVersion
            { "53212.0", new byte[] { 0x32, 0x2E, 0x30, 0x31, 0x2E, 0x30, 0x30, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_53212_SensorFirmwareVersion
            { "53236.0", new byte[] { 0x31, 0x2E, 0x30, 0x30, 0x2E, 0x30, 0x33, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_53236_BleMcuFirmwareVersion
            { "53248.0", new byte[] { 0x31, 0x2E, 0x30, 0x31, 0x2E, 0x30, 0x30, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_53248_LocalDispFirmwareVersion
            { "60018.0", new byte[] { 0x00, 0x00 } }, // Par_60018_QuickOp_OP_ANALYSIS_DATA_REQUEST
            { "60039.0", new byte[] { 0x00, 0x00 } }, // Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG
            { "60066.0", new byte[] { 0x00, 0x00 } }, // Par_60066_QuickOp_OP_EVENT_LOG_RESET
            { "60089.0", new byte[] { 0x00, 0x00 } }, // Par_60089_QuickOp_OP_EMPTY_SPECT_READING_REQUEST
            { "60144.0", new byte[] { 0x00, 0x00 } }, // Par_60144_QuickOp_OP_CO_CALIBRATION_4_MA
            { "60145.0", new byte[] { 0x00, 0x00 } }, // Par_60145_QuickOp_OP_CO_CALIBRATION_20_MA
            { "60164.0", new byte[] { 0x00, 0x00 } }, // Par_60164_QuickOp_OP_TOTALISER_1_START
            { "60165.0", new byte[] { 0x00, 0x00 } }, // Par_60165_QuickOp_OP_TOTALISER_1_STOP
            { "65510.0", new byte[] { 0x01 } }, // par_65510
            // Verification: what the verification reads at its raw sub-number 33 (a string as it is
            // stored, numbers in machine byte order, as its reads take them). The converter's CG number (raw and
            // production, the Optiwave 15xx converter's CGOW pattern; also the production C-number at 32518),
            // the device's serial number (A2301528042), its NE107 group status (as 32549), the verification
            // feature on (1), the quick operation that updates the diagnostic data (idle), and the healthy
            // diagnostic data that operation updates: sensor and main 3.3 V supplies (3.2-3.4 V), ADC reference
            // (2.4-2.6 V), the loop current read back as driven (13.2 mA, no drift, its
            // maximum drift as 50436), the lens peak amplitude's
            // change below its maximum, and the running-time counter (as 42000).
            { "32518.0", new byte[] { 0x43, 0x47, 0x4F, 0x57, 0x30, 0x30, 0x31, 0x31, 0x32, 0x30 } }, // CG number, production
            { "32518.29", new byte[] { 0x43, 0x47, 0x4F, 0x57, 0x30, 0x30, 0x31, 0x31, 0x32, 0x30 } }, // CG number, production
            { "32519.33", new byte[] { 0x43, 0x47, 0x4F, 0x57, 0x30, 0x30, 0x31, 0x31, 0x32, 0x30 } }, // CG number, raw
            { "32531.33", new byte[] { 0x01 } }, // verification feature
            { "32549.33", new byte[] { 0x03, 0x00, 0x00, 0x00 } }, // NE107 group status
            { "53000.33", new byte[] { 0xEA, 0x87, 0x2E, 0x89 } }, // serial number
            { "60065.33", new byte[] { 0x00 } }, // QuickOp_OP_REQ_UPDATE_DIAGNOSTIC_DATA
            { "30000.33", new byte[] { 0x33, 0x33, 0x53, 0x40 } }, // DiagSensorVoltage3V3
            { "30006.33", new byte[] { 0x00, 0x00, 0x20, 0x40 } }, // DiagAdcVRef
            { "30016.33", new byte[] { 0x0A, 0xD7, 0x53, 0x40 } }, // DiagMainVoltage3V3
            { "30020.33", new byte[] { 0x33, 0x33, 0x53, 0x41 } }, // DiagReadBackCurrent_mA
            { "42034.33", new byte[] { 0x33, 0x33, 0x53, 0x41 } }, // CurrentOutput_mA
            { "50436.33", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // MaxDriftCurrentOutput (as 50436)
            { "30032.33", new byte[] { 0x00, 0x00, 0x00, 0x40 } }, // DiagSensorDeltaCorrectedLensPeakAmplitude
            { "65412.33", new byte[] { 0x00, 0x00, 0x20, 0x41 } }, // SensorDeltaCorrectedLensPeakAmplitude_MaxVal
            { "42000.33", new byte[] { 0x80, 0xCB, 0xA4, 0x00 } }, // CurrentTimeStamp
        };

        // Simulation and write lock, what the device works out itself. A simulation read names
        // its variable (36100: 1 reflection %, 2 level m, 3 distance m, 4 level and 5 distance conversion
        // m³, 6 totaliser m³, 7 temperature °C, 8 current mA, 9 current %, 10 global totaliser m³) and is
        // answered its default, minimum or maximum (36101/36103/36105). A login (32720) asks for a role
        // with a password (1 and 2 bytes): the operator's password (32710) logs the operator in (32705)
        // and is answered 0, anything else 2 (wrong password); the device has no password until one is
        // written. The service role (3), whose password the sources don't hold, is logged in on any
        // password. While the operator password is on (50609) and a user is logged in, the device refuses
        // every write but the log-out (32706), which logs the user in (the operator when it is off).
        private static readonly double[][] SimulationRanges =
        {
            new[] { 0.0, 0.0, 0.0 }, new[] { 50.0, 0.0, 100.0 }, new[] { 6.5, 0.0, 30.0 }, new[] { 6.0, 0.0, 30.0 },
            new[] { 46.5, 0.0, 150.0 }, new[] { 103.5, 0.0, 150.0 }, new[] { 1250.0, 0.0, 99999.0 }, new[] { 21.5, -40.0, 80.0 },
            new[] { 12.0, 3.8, 20.5 }, new[] { 50.0, 0.0, 100.0 }, new[] { 1250.0, 0.0, 99999.0 },
        };

        public static Dictionary<string, Func<byte[], byte[]>> RequestResponses = new()
        {
            // Spectrum: a requested spectrum is polled until its data is available (32800), which
            // restarts its blocks; they then come one per read, the block index (10640) with the block's data
            // (10641).
            { "32800.0", request => { EchoBlock = 0; return new byte[] { 0x00, 0x01 }; } },
            { "10640.0", request => new byte[] { 0x00, (byte)(EchoBlock + 1) } },
            { "10641.0", request => EchoBlocks[EchoBlock++ % EchoBlocks.Length] },
            { "36101.0", request => Simulation(request[0], 0) },
            { "36103.0", request => Simulation(request[0], 1) },
            { "36105.0", request => Simulation(request[0], 2) },
            { "32720.0", Login },
            { "15100.0", request => { EventCursor = EventLog.Length - 1; return Event(EventCursor, 0); } },
            { "15101.0", request => Event(EventLog.Length - 1, 1) },
            { "15103.0", request => Event(EventLog.Length - 1, 2) },
            { "15106.0", request => Event(EventLog.Length - 1, 3) },
            { "15132.0", request => Event(--EventCursor, 0) },
            { "15133.0", request => Event(EventCursor, 1) },
            { "15135.0", request => Event(EventCursor, 2) },
            { "15138.0", request => Event(EventCursor, 3) },
            // Verification: a raised NE107 group's details read raw (32545, sub 39) for the group
            // asked, its index and then its status (32546).
            { "32545.39", request => [request[0], .. Responses["32546." + request[0]]] },
        };

        // The echo spectrum in its 64-byte blocks, the demo model generator's, and the block the device sends
        // next.
        private static readonly byte[][] EchoBlocks =
        {
            Convert.FromHexString("0A8604EFFB01E7CC01986FD428CD0A9E03E601B501B501DF01B401CB01B701CD01D401C501BE01C901B601ED01E601DF01C101E501CF01C601DB01CE01D801DC"),
            Convert.FromHexString("01C501EC01E001C501BF01EF01E001DE01B401D501D401C101C901BF01D301CC01BF01CB01CD01BE01EB01CB01BA01E201BC01C401EB01EF01C201E101C101B9"),
            Convert.FromHexString("01CC01C801CE01B801DB01E101C101D501D501CF01C801D001CD01D801C901B601C601B601BA01C301B501CD01E001EA01E601ED01BD01EB01B701E101CF01C2"),
            Convert.FromHexString("01C801DD01EF03F915C06E97B80298E003948F03D5B301F22CA8078202B801D901C901D401EA01E901DC01C001DB01ED01B701EF01D801D301C201DD01D801C6"),
            Convert.FromHexString("01D201E301EF01B901BC01ED01E301C901C501E701C501DC01B901BD01E301C301E701C001D701D901B401BE01B801C301D701CA01CB01E501CC01C101C001B7"),
            Convert.FromHexString("01E501E601C901E601D001ED01D101CC01E001D501D701E401EB01EE01E701EA01BF01C801DC01B601BA01EF01C601C801DE01E001D101E101D601EE01EC01B8"),
            Convert.FromHexString("01DB01C101E701C201E301ED01E6018102D402D704F209BB10BC15D914860FCA089904A902EA01B901D401BE01ED01E501D401B501BB01E001D001DF01E501E1"),
            Convert.FromHexString("01D801D301BD01DD01BA01D801BA01C101D501E301C601EA01BA01E601E101CE01CB01E701C201B801C801E801D301D101C301B701F701F402E905F809C50CB1"),
            Convert.FromHexString("0ACC05CE02FF01B80100000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000000"),
        };

        private static int EchoBlock;

        private static byte[] Simulation(int variable, int column)
        {
            var bytes = BitConverter.GetBytes((float)SimulationRanges[variable][column]);
            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return bytes;
        }

        private static byte[] Login(byte[] request)
        {
            if (request[0] != 3 && (request[0] != 1 || !Responses.TryGetValue("32710.0", out var password) || !request.AsSpan(1).SequenceEqual(password)))
                return new byte[] { 2 };
            Responses["32705.0"] = new byte[] { request[0] };
            return new byte[] { 0 };
        }

        // Event log: the device's log, oldest first, each entry its index, its code (bits 30-31
        // single 0, start 1 or end 2; bits 6-15 the event's text code in the contract's EventLogConfig; bits
        // 2-5 its NE107 category: 0 failure, 1 maintenance required, 4 information) and when it was logged on
        // the device's running-time counter (quarter seconds; 42000 is the counter now). The device was
        // started, connected over Bluetooth and set up, started again, and then raised the dirty lens failure
        // and the overfill warning its status still shows (no end logged). Reading the newest entry's index
        // (15100) puts the device's cursor on that entry; each read of the previous entry's index (15132)
        // moves it one entry older, past the oldest to an empty entry (all zero), and 15133 to 15138 answer
        // the entry under it. A write of the event log reset (60066) empties the log.
        private static (int Index, uint Code, uint Time)[] EventLog =
        {
            (1, 5 << 6 | 4 << 2, 0x00A0_0000), (2, 99 << 6 | 4 << 2, 0x00A0_1A40), (3, 101 << 6 | 4 << 2, 0x00A0_2B10),
            (4, 103 << 6 | 4 << 2, 0x00A0_2B18), (5, 5 << 6 | 4 << 2, 0x00A4_0000), (6, 1u << 30 | 59 << 6 | 0 << 2, 0x00A4_3A98),
            (7, 1u << 30 | 69 << 6 | 1 << 2, 0x00A4_7530),
        };

        private static int EventCursor;

        // An entry's index (2 bytes), code (4), time (6: two bytes, then the counter low byte first) or
        // context (4), big-endian where not said.
        private static byte[] Event(int entry, int field)
        {
            var (index, code, time) = entry >= 0 ? EventLog[entry] : default;
            return field switch
            {
                0 => new[] { (byte)(index >> 8), (byte)index },
                1 => new[] { (byte)(code >> 24), (byte)(code >> 16), (byte)(code >> 8), (byte)code },
                2 => new byte[] { 0, 0, (byte)time, (byte)(time >> 8), (byte)(time >> 16), (byte)(time >> 24) },
                _ => new byte[4],
            };
        }

        public static bool TakesWrite(string key)
        {
            bool passwordOn = Responses.TryGetValue("50609.0", out var on) && on[0] == 1;
            if (key == "32706.0")
            {
                Responses["32705.0"] = new byte[] { (byte)(passwordOn ? 0 : 1) };
                return true;
            }
            bool takes = !passwordOn || Responses["32705.0"][0] != 0;
            if (takes && key == "60066.0")
                EventLog = [];
            return takes;
        }

        #endregion
    }
}
