// Written for this build: the answers of the demo's electromagnetic flowmeter (IFC 400, ER 0.0.1), as LiquidLevelConfig
// gives the radar's. Responses is written from the device's model (object.sub -> payload).
using System.Collections.Generic;
using Demo.Components;
using Demo.Demos;

namespace OpticheckLevelMobile.Demo.Devices.Configs.IFC400
{
    /// <summary>
    /// These are static lookup tables for the demo device, set once by the type initializer the
    /// first time the class is touched. Keys are plain strings, so a caller must ask with the exact
    /// key text; "33131.0" and "33131.37" are two separate entries. The event log objects come in
    /// four groups starting at 39100, 39120, 39140 and 39160, each with the same eleven fields at
    /// the same offsets; for example, 39108, 39128, 39148 and 39168 are each group's text object.
    /// </summary>
    static class ElectromagneticConfig
    {
        /// <summary>
        /// Each key is an object number and a sub index joined by a dot, and the value is the raw
        /// payload of 1, 2 or 4 bytes, handed out as is. The collection initializer calls Add for
        /// every pair, so a repeated key throws ArgumentException during type initialization, which
        /// shows up as a TypeInitializationException on first use of ElectromagneticConfig. The
        /// indexer throws KeyNotFoundException for an unlisted key, while TryGetValue returns false
        /// instead. The arrays are single shared instances, so writing into one returned array
        /// changes what every later reader gets.
        /// </summary>
        public static Dictionary<string, byte[]> Responses = new()
        {
            { "1154.0", new byte[] { 0x02 } }, // gdc_01154_28_SE_CAL_SENSOR_RE_CABLE
            { "1157.0", new byte[] { 0x02 } }, // gdc_01157_28_SE_CAL_SENSOR_ZERO
            { "1159.0", new byte[] { 0x43, 0xFA, 0x00, 0x00 } }, // Gdc_01159_28_SE_CAL_SENSOR_COND_TARGET
            { "1160.0", new byte[] { 0x41, 0xA0, 0x00, 0x00 } }, // Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET
            { "1161.0", new byte[] { 0x02 } }, // gdc_01161_28_SE_CAL_SENSOR_EF
            { "1163.0", new byte[] { 0x02 } }, // gdc_01163_28_SE_CAL_SENSOR_RSP20
            { "1165.0", new byte[] { 0x02 } }, // gdc_01165_28_SE_CAL_SENSOR_COIL_RATIO
            { "1626.0", new byte[] { 0x41, 0x41, 0x99, 0x9A } }, // Gdc_01626_28_SE_CAL_SENSOR_RE_CABLE_VAL
            { "1628.0", new byte[] { 0x3D, 0xA3, 0xD7, 0x0A } }, // Gdc_01628_28_SE_CAL_SENSOR_ZERO_VAL
            { "1653.0", new byte[] { 0x3F, 0x81, 0xE4, 0xF7 } }, // Gdc_01653_28_SE_CAL_SENSOR_EF_VAL
            { "1655.0", new byte[] { 0x42, 0x40, 0xCC, 0xCD } }, // Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL
            { "1657.0", new byte[] { 0x3F, 0x80, 0x3A, 0xFB } }, // Gdc_01657_28_SE_CAL_SENSOR_COIL_RATIO_VAL
            { "33119.0", new byte[] { 0x01 } }, // gdc_33119_32_SE_SENSOR_COIL_CONFIG
            { "33127.0", new byte[] { 0x01 } }, // gdc_33127_32_SE_SENSOR_ELEC_CONFIG
            { "33131.0", new byte[] { 0x3E, 0x80, 0x00, 0x00 } }, // Gdc_33131_32_SE_SENSOR_ZERO
            { "33131.37", new byte[] { 0x00, 0x00, 0x00, 0x00 } }, // Gdc_33131_37_SE_SENSOR_ZERO
            { "33132.0", new byte[] { 0x42, 0x42, 0x00, 0x00 } }, // Gdc_33132_32_SE_SENSOR_RSP20
            { "33132.37", new byte[] { 0x42, 0x40, 0x00, 0x00 } }, // Gdc_33132_37_SE_SENSOR_RSP20
            { "33145.0", new byte[] { 0x3F, 0x81, 0xEB, 0x85 } }, // Gdc_33145_32_SE_SENSOR_EF
            { "33145.37", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Gdc_33145_37_SE_SENSOR_EF
            { "33207.0", new byte[] { 0x3F, 0x80, 0x4B, 0x5E } }, // Gdc_33207_32_SE_SENSOR_COIL_RATIO
            { "33207.37", new byte[] { 0x3F, 0x80, 0x00, 0x00 } }, // Gdc_33207_37_SE_SENSOR_COIL_RATIO
            { "33312.0", new byte[] { 0x41, 0x48, 0x00, 0x00 } }, // Gdc_33312_32_SE_SENSOR_RE_CABLE
            { "33312.37", new byte[] { 0x41, 0x20, 0x00, 0x00 } }, // Gdc_33312_37_SE_SENSOR_RE_CABLE
            { "39100.0", new byte[] { 0x00, 0x02 } }, // Gdc_39100_28_Eventlog_Index
            { "39101.0", new byte[] { 0x07, 0xE8 } }, // Gdc_39101_28_Eventlog_Year
            { "39102.0", new byte[] { 0x03 } }, // Gdc_39102_28_Eventlog_Month
            { "39103.0", new byte[] { 0x0E } }, // Gdc_39103_28_Eventlog_Day
            { "39104.0", new byte[] { 0x0A } }, // Gdc_39104_28_Eventlog_Hour
            { "39105.0", new byte[] { 0x0F } }, // Gdc_39105_28_Eventlog_Minute
            { "39106.0", new byte[] { 0x2A } }, // Gdc_39106_28_Eventlog_Second
            { "39107.0", new byte[] { 0x32 } }, // Gdc_39107_28_Eventlog_Hundredth_of_a_Second
            { "39108.0", new byte[] { 0x81, 0x6B } }, // Gdc_39108_28_Eventlog_TextObj
            { "39109.0", new byte[] { 0x5A, 0x3C } }, // Gdc_39109_28_Eventlog_Dataset_Checksum
            { "39110.0", new byte[] { 0x1F, 0x30 } }, // Gdc_39110_28_Eventlog_Entry_CRC16
            { "39120.0", new byte[] { 0x00, 0x01 } }, // Gdc_39120_28_Eventlog_Index
            { "39121.0", new byte[] { 0x07, 0xE8 } }, // Gdc_39121_28_Eventlog_Year
            { "39122.0", new byte[] { 0x03 } }, // Gdc_39122_28_Eventlog_Month
            { "39123.0", new byte[] { 0x0C } }, // Gdc_39123_28_Eventlog_Day
            { "39124.0", new byte[] { 0x09 } }, // Gdc_39124_28_Eventlog_Hour
            { "39125.0", new byte[] { 0x0F } }, // Gdc_39125_28_Eventlog_Minute
            { "39126.0", new byte[] { 0x2A } }, // Gdc_39126_28_Eventlog_Second
            { "39127.0", new byte[] { 0x32 } }, // Gdc_39127_28_Eventlog_Hundredth_of_a_Second
            { "39128.0", new byte[] { 0x81, 0x6B } }, // Gdc_39128_28_Eventlog_TextObj
            { "39129.0", new byte[] { 0x5A, 0x3C } }, // Gdc_39129_28_Eventlog_Dataset_Checksum
            { "39130.0", new byte[] { 0x1F, 0x2F } }, // Gdc_39130_28_Eventlog_Entry_CRC16
            { "39140.0", new byte[] { 0x00, 0x02 } }, // Gdc_39140_28_Eventlog_Index
            { "39141.0", new byte[] { 0x07, 0xE8 } }, // Gdc_39141_28_Eventlog_Year
            { "39142.0", new byte[] { 0x03 } }, // Gdc_39142_28_Eventlog_Month
            { "39143.0", new byte[] { 0x0E } }, // Gdc_39143_28_Eventlog_Day
            { "39144.0", new byte[] { 0x0A } }, // Gdc_39144_28_Eventlog_Hour
            { "39145.0", new byte[] { 0x0F } }, // Gdc_39145_28_Eventlog_Minute
            { "39146.0", new byte[] { 0x2A } }, // Gdc_39146_28_Eventlog_Second
            { "39147.0", new byte[] { 0x32 } }, // Gdc_39147_28_Eventlog_Hundredth_of_a_Second
            { "39148.0", new byte[] { 0x81, 0x6B } }, // Gdc_39148_28_Eventlog_TextObj
            { "39149.0", new byte[] { 0x5A, 0x3C } }, // Gdc_39149_28_Eventlog_Dataset_Checksum
            { "39150.0", new byte[] { 0x1F, 0x30 } }, // Gdc_39150_28_Eventlog_Entry_CRC16
            { "39160.0", new byte[] { 0x00, 0x01 } }, // Gdc_39160_28_Eventlog_Index
            { "39161.0", new byte[] { 0x07, 0xE8 } }, // Gdc_39161_28_Eventlog_Year
            { "39162.0", new byte[] { 0x03 } }, // Gdc_39162_28_Eventlog_Month
            { "39163.0", new byte[] { 0x0C } }, // Gdc_39163_28_Eventlog_Day
            { "39164.0", new byte[] { 0x09 } }, // Gdc_39164_28_Eventlog_Hour
            { "39165.0", new byte[] { 0x0F } }, // Gdc_39165_28_Eventlog_Minute
            { "39166.0", new byte[] { 0x2A } }, // Gdc_39166_28_Eventlog_Second
            { "39167.0", new byte[] { 0x32 } }, // Gdc_39167_28_Eventlog_Hundredth_of_a_Second
            { "39168.0", new byte[] { 0x81, 0x6B } }, // Gdc_39168_28_Eventlog_TextObj
            { "39169.0", new byte[] { 0x5A, 0x3C } }, // Gdc_39169_28_Eventlog_Dataset_Checksum
            { "39170.0", new byte[] { 0x1F, 0x2F } }, // Gdc_39170_28_Eventlog_Entry_CRC16
            { "42005.0", new byte[] { 0x01 } }, // gdc_42005_32_Menu_Display
        };

        // No measured values or poll data of their own: the tables stay empty.
        public static Dictionary<string, DemoMeasurement> MeasurementResponses = new();

        /// <summary>
        /// This dictionary is empty but not null, so callers can query it with ContainsKey or
        /// TryGetValue straight away. Because it is one static instance, an entry added at runtime
        /// is seen by every later reader.
        /// </summary>
        public static Dictionary<string, DemoPollData> PollDataResponses = new();
    }
}
