// Written for this build: the answers of the demo's Coriolis flowmeter (MFC 400S, ER 2.0.2), as LiquidLevelConfig
// gives the radar's. Responses is written from the device's model (object.sub -> payload).
using System;
using System.Collections.Generic;
using Demo.Components;
using Demo.Demos;

namespace OpticheckLevelMobile.Demo.Devices.Configs.MFC400S
{
    /// <summary>
    /// All members are static, so the tables and the change-log position below exist once per
    /// process and are shared by every demo device that is handed these dictionaries.
    /// </summary>
    static class CoriolisConfig
    {
        /// <summary>
        /// Maps a key of the form object.sub, written with a ".0" sub-index throughout, to the raw
        /// payload the demo device answers with. Lookups are by exact string, so a key without its
        /// sub-index finds nothing. The field is public and not readonly, and the dictionary is
        /// handed out by reference, so any replaced or edited entry is seen by every holder. The
        /// change-log keys 45000 to 45014 appear here as fixed payloads and again in
        /// RequestResponses, which computes them from ChangeLog.
        /// </summary>
        public static Dictionary<string, byte[]> Responses = new()
        {
            { "42300.0", new byte[] { 0x3E, 0x80, 0x00, 0x00 } }, // ZeroCalibration_ZeroFlowOffset
            { "42301.0", new byte[] { 0x41, 0xAB, 0x33, 0x33 } }, // ZeroCalibration_ZeroFlowOffsetTemp
            { "42302.0", new byte[] { 0x00 } }, // InitAutoCalibration
            { "42303.0", new byte[] { 0x3D, 0xB2, 0x2D, 0x0E } }, // ZeroCalibration_AutoZeroFlowOffset
            { "42304.0", new byte[] { 0x41, 0xB6, 0x66, 0x66 } }, // ZeroCalibration_AutoZeroFlowOffsetTemp
            { "42305.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // ZeroCalibration_FactoryZeroFlowOffset
            { "42306.0", new byte[] { 0x41, 0xA0, 0x00, 0x00 } }, // ZeroCalibration_FactoryZeroFlowTemp
            { "42307.0", new byte[] { 0x5A, 0x45, 0x52, 0x4F, 0x20, 0x46, 0x41, 0x43, 0x54, 0x4F, 0x52, 0x59, 0x20, 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x33, 0x2D, 0x30, 0x32 } }, // ZeroCalibration_FactoryCalibrationLog
            { "42308.0", new byte[] { 0x5A, 0x45, 0x52, 0x4F, 0x20, 0x41, 0x55, 0x54, 0x4F, 0x20, 0x20, 0x20, 0x20, 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x35, 0x2D, 0x31, 0x34 } }, // ZeroCalibration_AutoCalibrationLog
            { "42309.0", new byte[] { 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // ZeroCalibration_LogEntryAdd
            { "44100.0", new byte[] { 0x42, 0x20, 0x00, 0x00 } }, // EGD_SensitivityThreshold
            { "44101.0", new byte[] { 0x41, 0x48, 0x00, 0x00 } }, // EGD_GasLevel
            { "44102.0", new byte[] { 0x04 } }, // EGM_NE107_Category
            { "44103.0", new byte[] { 0x41, 0xA0, 0x00, 0x00 } }, // EGD_SensitivityLow
            { "44104.0", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // EGD_SensitivityOff
            { "44105.0", new byte[] { 0x42, 0xA0, 0x00, 0x00 } }, // EGD_SensitivityHigh
            { "45000.0", new byte[] { 0x00 } }, // ChangeLog_ReadFirstEntry
            { "45001.0", new byte[] { 0x00 } }, // ChangeLog_ReadNextEntry
            { "45002.0", new byte[] { 0x00 } }, // ChangeLog_ReadPreviousEntry
            { "45003.0", new byte[] { 0x00 } }, // ChangeLog_ReadLastEntry
            { "45004.0", new byte[] { 0x00, 0x03 } }, // ChangeLog_LogIndex
            { "45005.0", new byte[] { 0x07, 0xE8 } }, // ChangeLog_LogYear
            { "45006.0", new byte[] { 0x05 } }, // ChangeLog_LogMonth
            { "45007.0", new byte[] { 0x0E } }, // ChangeLog_LogDay
            { "45008.0", new byte[] { 0x09 } }, // ChangeLog_LogHour
            { "45009.0", new byte[] { 0x29 } }, // ChangeLog_LogMinute
            { "45010.0", new byte[] { 0x07 } }, // ChangeLog_LogSecond
            { "45011.0", new byte[] { 0x34 } }, // ChangeLog_LogHSecond
            { "45012.0", new byte[] { 0x00 } }, // LogTextObject
            { "45013.0", new byte[] { 0x4A, 0x1F } }, // ChangeLog_CRC16StoredDataset
            { "45014.0", new byte[] { 0x9C, 0x3E } }, // ChangeLog_CRC16ChangeLogEntry
            { "53210.0", new byte[] { 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x35, 0x2D, 0x31, 0x34 } }, // DensityCalibration_LastCalibrationDate
            { "53219.0", new byte[] { 0x00 } }, // gdc_53219_32
            { "53220.0", new byte[] { 0x00 } }, // gdc_53220_32
            { "53221.0", new byte[] { 0x44, 0x79, 0x8C, 0xCD } }, // DensityCalibration_CalibrationValue
            { "53222.0", new byte[] { 0x00 } }, // StartDensityCalib
            { "53223.0", new byte[] { 0x3F, 0x99, 0x99, 0x9A } }, // DensityCalibration_FirstPointDensity
            { "53224.0", new byte[] { 0x44, 0x79, 0x8C, 0xCD } }, // DensityCalibration_SecondPointDensity
            { "53230.0", new byte[] { 0x44, 0x43, 0x46, 0x2D, 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x33, 0x2D, 0x30, 0x32 } }, // DensityCalibration_FactoryCalibrationValues
            { "53231.0", new byte[] { 0x00, 0x01 } }, // DensityCalibration_FactoryDCF1
            { "53232.0", new byte[] { 0x3F, 0x7F, 0x8A, 0xB1 } }, // DensityCalibration_FactoryDCF2
            { "53233.0", new byte[] { 0x3F, 0x9A, 0x20, 0x9B } }, // DensityCalibration_FactoryDCF3
            { "53234.0", new byte[] { 0xB9, 0xE1, 0x71, 0x9F } }, // DensityCalibration_FactoryDCF4
            { "53235.0", new byte[] { 0x00, 0x02 } }, // DensityCalibration_FactoryDCF5
            { "53236.0", new byte[] { 0x38, 0xFB, 0xA8, 0x82 } }, // DensityCalibration_FactoryDCF6
            { "53237.0", new byte[] { 0x3F, 0x80, 0x00, 0xFC } }, // DensityCalibration_FactoryDCF7
            { "53238.0", new byte[] { 0x37, 0x27, 0xC5, 0xAC } }, // DensityCalibration_FactoryDCF8
            { "53239.0", new byte[] { 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x33, 0x2D, 0x30, 0x32 } }, // DensityCalibration_FactoryCalibrationDate
            { "53240.0", new byte[] { 0x44, 0x43, 0x46, 0x2D, 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x35, 0x2D, 0x31, 0x34 } }, // DensityCalibration_CalibrationValues
            { "53241.0", new byte[] { 0x32, 0x30, 0x32, 0x34, 0x2D, 0x30, 0x35, 0x2D, 0x31, 0x34 } }, // DensityCalibration_CalibrationDateUpdater
            { "53325.0", new byte[] { 0x01 } }, // gdc_53325_32
        };

        // No measured values or poll data of their own: the tables stay empty.
        public static Dictionary<string, DemoMeasurement> MeasurementResponses = new();

        /// <summary>
        /// Empty like MeasurementResponses; the Coriolis demo device receives this same instance
        /// rather than a copy.
        /// </summary>
        public static Dictionary<string, DemoPollData> PollDataResponses = new();

        // Change log: reading the first, next, previous or last entry (45000-45003) moves the
        // device's position in its log; the entry's fields (45004-45014) are then that entry's.
        public static Dictionary<string, Func<byte[], byte[]>> RequestResponses = new()
        {
            { "45000.0", request => { ChangeLogEntry = 0; return new byte[] { 0 }; } },
            { "45001.0", request => { ChangeLogEntry = Math.Min(ChangeLogEntry + 1, ChangeLog.Length - 1); return new byte[] { 0 }; } },
            { "45002.0", request => { ChangeLogEntry = Math.Max(ChangeLogEntry - 1, 0); return new byte[] { 0 }; } },
            { "45003.0", request => { ChangeLogEntry = ChangeLog.Length - 1; return new byte[] { 0 }; } },
            { "45004.0", request => ChangeLogField(0, 2) },
            { "45005.0", request => ChangeLogField(1, 2) },
            { "45006.0", request => ChangeLogField(2, 1) },
            { "45007.0", request => ChangeLogField(3, 1) },
            { "45008.0", request => ChangeLogField(4, 1) },
            { "45009.0", request => ChangeLogField(5, 1) },
            { "45010.0", request => ChangeLogField(6, 1) },
            { "45011.0", request => ChangeLogField(7, 1) },
            { "45012.0", request => ChangeLogField(8, 1) },
            { "45013.0", request => ChangeLogField(9, 2) },
            { "45014.0", request => ChangeLogField(10, 2) },
        };

        // The change log's entries: index, year, month, day, hour, minute, second, hundredth, text, dataset CRC, entry CRC.
        private static readonly int[][] ChangeLog =
        {
            new[] { 1, 2024, 3, 2, 14, 5, 11, 20, 10, 0x1B07, 0x22C1 },
            new[] { 2, 2024, 4, 22, 8, 17, 45, 3, 0, 0x3E90, 0x5D2A },
            new[] { 3, 2024, 5, 14, 9, 41, 7, 52, 1, 0x4A1F, 0x9C3E },
        };

        /// <summary>
        /// Index of the entry the field reads return. As a static int it starts at 0, and only the
        /// four navigation handlers change it, each clamping it to the range 0 through
        /// ChangeLog.Length - 1. With the three entries, reading next from index 2 leaves it at 2,
        /// and reading previous from 0 leaves it at 0. Only the read-first handler sets it back to
        /// 0.
        /// </summary>
        private static int ChangeLogEntry;

        /// <summary>
        /// Returns one column of the current entry as a big-endian payload of one or two bytes.
        /// This is the layout the fixed Responses entries use, where the log index 3 is { 0x00,
        /// 0x03 }. field is a column index into the entry and must be 0 to 10; any other value
        /// throws IndexOutOfRangeException.
        /// </summary>
        private static byte[] ChangeLogField(int field, int length)
        {
            // Reads from the entry chosen by the last navigation request, so the order of calls
            // matters: navigate first, then read the fields of that entry.
            int value = ChangeLog[ChangeLogEntry][field];
            // Length 2 gives the high byte, then the low byte, so the entry CRC 0x9C3E becomes {
            // 0x9C, 0x3E }. Any other length gives one byte holding only the low eight bits, which
            // is why the wider columns (index, year and both CRCs) are read with length 2.
            return length == 2 ? new[] { (byte)(value >> 8), (byte)value } : new[] { (byte)value };
        }
    }
}
