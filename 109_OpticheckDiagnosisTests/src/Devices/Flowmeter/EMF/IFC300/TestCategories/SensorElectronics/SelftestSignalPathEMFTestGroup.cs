using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.SensorElectronics;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.SensorElectronics
{
    /// <summary>
    /// Self-test group for IFC300; the test is bound to the EmMeter level.
    /// </summary>
    [TestGroup(NameKey = "SELFTEST_SENSOR_ELECTRONICS", CategoryNameKey = "SensorElectronics", Index = 0, TestRun = new[] { "IFC_SelftestSignalPath" })]
    [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
    internal class SelftestSignalPathEMFTestGroup : SelftestSignalPathEMFCommon
    {
        /// <summary>
        ///   test for checking the builtin diagnosis
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test("IFC_SelftestSignalPath", TestLevel.Level2)]
        [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
        [ERAttribute(new[] { ERAttribute.ER_Any })]
        public override Task CheckBuiltInDiagnosis(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged to the common built-in diagnosis check.
            return base.CheckBuiltInDiagnosis(converter, deviceCommunicator, result);
        }
    }
}
