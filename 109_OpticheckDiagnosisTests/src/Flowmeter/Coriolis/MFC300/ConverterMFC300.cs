/*
 * Describes the MFC 300 converter to the test framework. The CGxFC attribute ties it to
 * identifiers of CG32 followed by exactly six characters, and the constructor sets its display
 * name. The overrides require an initial login, carried out as HMI. They also return no NE107
 * status configuration and supply the GDC object ids that the Coriolis tests read. Each id
 * property builds a new object on every access.
 */
using HMI.Base.Communication;
using NE107.Lib.Config;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    /// <summary>
    /// Implementation of the converter MFC300 as Coriolis flowmater converter.
    /// </summary>
    [CGxFC(CG32)]
    [Converter(TestCoveragePercentKey = 0)]
    internal class ConverterMFC300 : ConverterCoriolis
    {
        /// <summary>
        /// This converters CGxFC
        /// </summary>
        public const string CG32 = @"^CG32.{6}$";


        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="ConverterMFC300"/> class.
        /// </summary>
        /// <param name="env">Value of <see cref="Environment"/></param>
        public ConverterMFC300(Environment env) : base(env)
        {
            Name = "MFC 300".ToTextResource();
        }
        #endregion

        /// <summary>
        /// Set to true for this converter, and GdcLogin below supplies the login step that goes
        /// with it.
        /// </summary>
        protected override bool IsInitialLoginRequired() => true;

        /// <summary>
        /// Passes LoginAsHmi's success flag straight back, with no retry or other login path.
        /// </summary>
        protected override async Task<bool> GdcLogin(IGdcDeviceCommunicator deviceCommunicator)
        {
            bool succeeded = await LoginAsHmi(deviceCommunicator);
            return succeeded;
        }

        /// <summary>
        /// Returns null rather than a configuration, so any caller of this converter has to cope
        /// with having no NE107 status config.
        /// </summary>
        internal override INE107StatusConfig CreateNE107StatusConfig() => null;

        /// <summary>
        /// These three override the Coriolis ids. ConverterMFC400Common returns different values
        /// for the same properties (53824.33, 53828.33 and 1670.13), and here 1670.13 is
        /// SETemperature instead.
        /// </summary>
        internal override GdcDeviceObjectId MinimumTubeFrequency => new GdcDeviceObjectId("1882.29");

        internal override GdcDeviceObjectId MaximumTubeFrequency => new GdcDeviceObjectId("1884.29");

        internal override GdcDeviceObjectId ElectronicsTemperature => new GdcDeviceObjectId("1671.13");

        /// <summary>
        /// These virtual ids are declared on this class. ConverterMFC400Common does not derive from
        /// it and declares its own OldZeroCalibrationValuePercent and AutomaticZeroCalibration.
        /// </summary>
        internal virtual GdcDeviceObjectId SystemControlFunction => new GdcDeviceObjectId("53479.33");

        internal virtual GdcDeviceObjectId SELongStatus2 => new GdcDeviceObjectId("1551.25");

        internal virtual GdcDeviceObjectId SETemperature => new GdcDeviceObjectId("1670.13");

        internal virtual GdcDeviceObjectId OldZeroCalibrationValuePercent => new GdcDeviceObjectId("53200.33");

        internal virtual GdcDeviceObjectId AutomaticZeroCalibration => new GdcDeviceObjectId("1691.13");

        /// <summary>
        /// Hardware-detect ids for terminals A, B and C, one for each open-circuit test listed by
        /// AnalogDigitalIOTestGroup.
        /// </summary>
        internal override GdcDeviceObjectId HardwareDetectTerminalA => new GdcDeviceObjectId("42070.33");

        internal override GdcDeviceObjectId HardwareDetectTerminalB => new GdcDeviceObjectId("42060.33");

        internal override GdcDeviceObjectId HardwareDetectTerminalC => new GdcDeviceObjectId("42080.33");

    }
}
