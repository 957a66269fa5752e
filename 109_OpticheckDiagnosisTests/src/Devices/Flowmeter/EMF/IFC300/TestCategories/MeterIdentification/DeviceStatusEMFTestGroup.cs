using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.MeterIdentification;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.MeterIdentification
{
    /// <summary>
    /// The run list names two tests, but only the device status test is overridden here; the other
    /// comes from the base.
    /// </summary>
    [TestGroup(NameKey = "CheckDeviceStatus", CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new[] { "CheckConverterTemperature", "CheckDeviceStatus"})]
    [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
    internal class DeviceStatusEMFTestGroup : DeviceStatusEMFCommon
    {
        /// <summary>
        ///   test for checking the device status
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test("CheckDeviceStatus", TestLevel.Level2)]
        [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
        [ERAttribute(new[] { ERAttribute.ER_Any })]
        public override Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged to the common device status check.
            return base.CheckDeviceStatus(converter, deviceCommunicator, result);
        }
    }
}
