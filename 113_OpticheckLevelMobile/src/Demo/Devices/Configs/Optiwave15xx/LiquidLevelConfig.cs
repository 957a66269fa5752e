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

        };

        public static Dictionary<string, DemoPollData> PollDataResponses = new()
        {

        };

        public static Dictionary<string, byte[]> Responses = new()
        {
            { "50010.0", new byte[] { 0x41, 0x48, 0x00, 0x00 } }, // Par_50010_TankHeight
            { "50011.0", new byte[] { 0x3E, 0x99, 0x99, 0x9A } }, // Par_50011_BlockingDistance
            { "50018.0", new byte[] { 0x01 } }, // Par_50018_TankType
            { "50600.0", new byte[] { 0x4C, 0x54, 0x2D, 0x31, 0x30, 0x31, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20, 0x20 } }, // Par_50600_TagName
        };

        #endregion
    }
}
