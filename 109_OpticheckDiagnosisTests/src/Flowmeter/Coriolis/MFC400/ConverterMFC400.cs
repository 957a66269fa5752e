using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;
using TextResources;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    /// <summary>
    /// Converter definition for CG33 devices, adding device object IDs and the login rules on top
    /// of the common base.
    /// </summary>
    [Converter(TestCoveragePercentKey = 97)]
    [CGxFC(CG33)]
    class ConverterMFC400 : MFC400Common.ConverterMFC400Common
    {
        /// <summary>
        /// Anchored pattern: "CG33" followed by exactly six characters.
        /// </summary>
        public const string CG33 = "^CG33.{6}$";

        public ConverterMFC400(Environment env)
            : base(env)
        {
            // Display name used for this converter in results.
            Name = "MFC 400".ToTextResource();
        }

        protected override bool IsInitialLoginRequired()
        {
            // maximum level is protected at first start up
            // initial login is required to give access to GDC unprotected variables
            return true;
        }

        protected override async Task<bool> GdcLogin(IGdcDeviceCommunicator deviceCommunicator)
        {
            // use HMI level because some relevant diagnosis object are not readable / writable with OEM level
            return await LoginAsHmi(deviceCommunicator);
        }

        /// <summary>
        /// Events are resolved through the HART status configuration.
        /// </summary>
        internal override global::NE107.Lib.Config.INE107StatusConfig CreateNE107StatusConfig()
        {
            return new NE107.HART.NE107StatusConfig();
        }

        internal virtual GdcDeviceObjectId DiagnosticSelector { get { return new GdcDeviceObjectId("1941.29"); } }
        internal virtual GdcDeviceObjectId SEDiagStruct3 { get { return new GdcDeviceObjectId("1895.13"); } }
        internal virtual GdcDeviceObjectId TestMode { get { return new GdcDeviceObjectId("1940.29"); } }
        internal virtual GdcDeviceObjectId ReferenceDriveResistance { get { return new GdcDeviceObjectId("1901.33"); } }
        internal virtual GdcDeviceObjectId ReferenceDriveInductance { get { return new GdcDeviceObjectId("1900.33"); } }

        #region MFC400 Diagnosis Addresses

        // RX23565.25 Terminal Status TA 
        internal override GdcDeviceObjectId TerminalACurrentOutput { get { return new GdcDeviceObjectId("23565.25"); } }
        // RX23821.25 Terminal Status TB 
        internal override GdcDeviceObjectId TerminalBCurrentOutput { get { return new GdcDeviceObjectId("23821.25"); } }
        // RX24091.25 Terminal Status TC 
        internal override GdcDeviceObjectId TerminalCCurrentOutput { get { return new GdcDeviceObjectId("24091.25"); } }

        #endregion
    }
}
