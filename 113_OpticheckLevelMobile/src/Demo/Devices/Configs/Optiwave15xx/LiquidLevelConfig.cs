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

        };

        #endregion
    }
}
