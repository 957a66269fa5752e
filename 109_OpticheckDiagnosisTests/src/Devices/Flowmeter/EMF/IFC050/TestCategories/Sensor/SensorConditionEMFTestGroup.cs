namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC050.TestCategories.Sensor
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The test group with the sensor condition test result for IFC050 EMF.
    /// </summary>
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = "Sensor", AddReportEntry = false, Index = 0, TestRun = new[] { "IFC_SensorCondition" })]
    [CGxFC("^CG11.{6}$")]
    internal class SensorConditionEMFTestGroup : SensorConditionEMFCommon
    {
        /// <summary>
        /// Checks if the build in diagnosis is supported.
        /// </summary>
        /// <param name="converter">A converter devices to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test("IFC_SensorCondition", TestLevel.Level2)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public override Task CheckSensorCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Overridden to bind the test to IFC050 at the BUILT_IN_DIAGNOSIS level; the base adds
            // only a required action and no sub result, which matches AddReportEntry being false
            // on this group. No device communication happens here, so the test always completes
            // synchronously.
            return base.CheckSensorCondition(converter, deviceCommunicator, result);
        }
    }
}
