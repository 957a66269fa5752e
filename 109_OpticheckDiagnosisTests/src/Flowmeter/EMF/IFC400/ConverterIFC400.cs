using System;
using TextResources;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

using NE107.Lib.Config;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    /// <summary>
    /// Selects this converter class for devices whose feature code matches CG40; the same pattern
    /// is reused by the test groups below so they run only on these devices.
    /// </summary>
    [CGxFC(CG40)]
    [Converter(TestCoveragePercentKey = 96)]
    internal class ConverterIFC400 : ConverterEMF
    {
        #region DD Feature Codes

        /// <summary>
        /// Anchored regex: "CG40" followed by exactly six arbitrary characters, e.g. "CG40ABCDEF"
        /// matches, "CG40ABCDEFG" does not.
        /// </summary>
        public const string CG40 = "^CG40.{6}$"; //IFC 400 & 200

        internal const byte BIT2Mask = 0x04;
        internal const byte BIT3Mask = 0x08;
        internal const byte BIT5Mask = 0x20;
        internal const byte BIT6Mask = 0x40;

        #endregion

        /// <summary>
        /// Set by a fan check so the backplane fan is tested only once per run; cleared in Reset.
        /// </summary>
        internal bool HasCheckedBackplaneFan { get; set; }

        #region Constructors

        public ConverterIFC400(Environment env) : base(env)
        {
            Name = "IFC 400".ToTextResource();
        }

        #endregion

        /// <summary>
        /// Base state must be reset first, then the flag cleared, so a new run starts with the fan
        /// unchecked.
        /// </summary>
        protected override void Reset()
        {
            base.Reset();

            HasCheckedBackplaneFan = false;
        }

        /// <summary>
        /// Returns a fresh config on each call rather than a shared instance.
        /// </summary>
        internal override INE107StatusConfig CreateNE107StatusConfig()
        {
            return new NE107StatusConfig();
        }

        #region DD GdcDeviceObjectIds

        #region Calibration Diagnostics

        /// <summary>
        /// Each property builds a new GdcDeviceObjectId on every access; the string is an object id
        /// with a suffix after the dot, used as given.
        /// </summary>
        internal virtual GdcDeviceObjectId CoilLongStatus => new GdcDeviceObjectId("1032.25");

        internal virtual GdcDeviceObjectId CoilDiagStatus1 => new GdcDeviceObjectId("1124.25");

        internal virtual GdcDeviceObjectId CoilDiagStatus2 => new GdcDeviceObjectId("1125.25");

        internal virtual GdcDeviceObjectId ElectrodeLongStatus => new GdcDeviceObjectId("1033.25");

        internal virtual GdcDeviceObjectId ElectrodeRawStatus1 => new GdcDeviceObjectId("1074.25");

        internal virtual GdcDeviceObjectId ElectrodeRawStatus2 => new GdcDeviceObjectId("1075.25");

        internal virtual GdcDeviceObjectId CoilMidpoint => new GdcDeviceObjectId("33119.33");

        internal virtual GdcDeviceObjectId GroundLoopConnection => new GdcDeviceObjectId("33127.33");

        #endregion

        #region Hardware Diagnostics

        internal virtual GdcDeviceObjectId SILIODiagStructure => new GdcDeviceObjectId("24269.13");

        /// <summary>
        /// Main electronics side 2 "Voltage at terminal 1" Electrode Terminal 1
        /// </summary>
        internal virtual GdcDeviceObjectId VoltageAtTerminal1 => new GdcDeviceObjectId("1082.13");

        /// <summary>
        /// Main electronics side 2 "Voltage at terminal 2" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId VoltageAtTerminal2 => new GdcDeviceObjectId("1083.13");

        /// <summary>
        /// Main electronics side 2 "Voltage at terminal 3" Electrode Terminal 3
        /// </summary>
        internal virtual GdcDeviceObjectId VoltageAtTerminal3 => new GdcDeviceObjectId("1084.13");

        /// <summary>
        /// Main electronics side 2 "Voltage at terminal 4" Detect Terminal 4
        /// </summary>
        internal virtual GdcDeviceObjectId VoltageAtTerminal4 => new GdcDeviceObjectId("1085.13");

        /// <summary>
        /// Main electronics side 2 "Voltage at terminal 9" Coil Terminal 9
        /// </summary>
        internal virtual GdcDeviceObjectId VoltageAtTerminal9 => new GdcDeviceObjectId("1195.13");

        /// <summary>
        /// Main electronics side 2 "Peak to Peak voltage at terminal 1" Electrode Terminal 1
        /// </summary>
        internal virtual GdcDeviceObjectId PeakToPeakVoltageAtTerminal1 => new GdcDeviceObjectId("1087.13");

        /// <summary>
        /// Main electronics side 2 "Peak to Peak voltage at terminal 2/3" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId PeakToPeakVoltageAtTerminal2_3 => new GdcDeviceObjectId("1086.13");

        /// <summary>
        /// Main electronics side 2 "Electrode impedance at Terminal 2 500 Hz component" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId ElectrodeImpedance500HzAtTerminal2 => new GdcDeviceObjectId("1064.13");

        /// <summary>
        /// Main electronics side 2 "Electrode impedance Phase at Terminal 2 500 Hz component" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId ElectrodeImpedancePhase500HzAtTerminal2 => new GdcDeviceObjectId("1065.13");

        /// <summary>
        /// Main electronics side 2 "Electrode impedance at Terminal 3 500 Hz component" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId ElectrodeImpedance500HzAtTerminal3 => new GdcDeviceObjectId("1068.13");

        /// <summary>
        /// Main electronics side 2 "Electrode impedance Phase at Terminal 3 500 Hz component" Electrode Terminal 2
        /// </summary>
        internal virtual GdcDeviceObjectId ElectrodeImpedancePhase500HzAtTerminal3 => new GdcDeviceObjectId("1069.13");

        /// <summary>
        /// Unlike the per-terminal values above, these carry no terminal in their name.
        /// </summary>
        internal virtual GdcDeviceObjectId ElectrodeImpedance500Hz => new GdcDeviceObjectId("1054.13");

        internal virtual GdcDeviceObjectId ElectrodeImpedance1KHz => new GdcDeviceObjectId("1052.13");

        internal virtual GdcDeviceObjectId ElectrodeImpedancePhase500Hz => new GdcDeviceObjectId("1055.13");

        internal virtual GdcDeviceObjectId ElectrodeImpedancePhase1KHz => new GdcDeviceObjectId("1053.13");

        /// <summary>
        /// Overrides the base converter's id so coil resistance is read from this model's object.
        /// </summary>
        internal override GdcDeviceObjectId CoilResistance => new GdcDeviceObjectId("1101.13");

        /// <summary>
        /// Read before checking fans, together with HasCheckedBackplaneFan.
        /// </summary>
        internal virtual GdcDeviceObjectId FanInstalled => new GdcDeviceObjectId("32777.33");

        internal virtual GdcDeviceObjectId DMStatus => new GdcDeviceObjectId("32544.25");

        #region TERMINAL CURRENTS 

        /// <summary>
        /// Terminal A and B ids end in ".13" while C ends in ".25"; keep each suffix as listed when
        /// editing.
        /// </summary>
        internal override GdcDeviceObjectId TerminalACurrentOutput => new GdcDeviceObjectId("23565.13");

        internal override GdcDeviceObjectId TerminalBCurrentOutput => new GdcDeviceObjectId("23821.13");

        internal override GdcDeviceObjectId TerminalCCurrentOutput => new GdcDeviceObjectId("24091.25");

        #endregion

        #endregion

        #endregion
    }
}
